/*
 * Hosts a UniWebView on the same GameObject and loads url into it when Init is called, since Start
 * does nothing. A page that loads is shown, while failures and received messages are only logged.
 */
using UnityEngine;

public class WebView : ViewBase<WebView>
{
    private UniWebView _webView;
    /// <summary>
    /// Must be set before Init, which passes it to the web view.
    /// </summary>
    public string url = string.Empty;
    void Start() { }

    // Update is called once per frame
    void Update() { }
    public void Init() {
        // The UniWebView component must already be on this GameObject.
        _webView = base.gameObject.GetComponent<UniWebView>();
        _webView.OnLoadComplete += OnLoadComplete;
        _webView.OnReceivedMessage += OnReceivedMessage;
        _webView.OnEvalJavaScriptFinished += OnEvalJavaScriptFinished;

        //2.使用这个设置边界到边界的距离上、左、右、下。
        _webView.insets = new UniWebViewEdgeInsets(60, 60, 60, 60);

        //4.默认情况下，视图没有URL。
        _webView.url = url;

        //5.开始加载网页内容将其显示为网络视图。
        _webView.Load();
    }

    #region OnWebViewDidFinishLoad
    ///<summary>
    ///<para>加载完成后出现</para>
    ///</summary>
    ///<param name="webView">网页视图,但目前没有被显示，因为是进度中。</param>
    ///<param name="success">成功代码,来指示载荷是否成功。</param>
    ///<param name="errorMessage">错误信息。</param>
    private void OnLoadComplete(UniWebView webView, bool success, string errorMessage) {
        if (success)
        {
            // The page is shown with no transition edge and a 0.4 s duration, and only after a
            // successful load.
            webView.Show(false, UniWebViewTransitionEdge.None, 0.4f, null);
        }
        else
        {
            MyDebug.LogError("Something wrong in web view loading: " + errorMessage);
        }
    }
    #endregion

    #region OnReceivedMessage
    ///<summary>
    ///<para>当UniWebView已经收到一条消息时出现</para>
    ///</summary>
    ///<param name="webView">UniWebView实例用于这个回调。</param>
    ///<param name="message">收到的消息。</param>
    private void OnReceivedMessage(UniWebView webView, UniWebViewMessage message) {
        MyDebug.Log(message.rawMessage);
    }
    #endregion

    #region OnEvalJavaScriptFinished
    private void OnEvalJavaScriptFinished(UniWebView webView, string result) {
    }
    #endregion
}
