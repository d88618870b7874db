// Stand-in for UniWebView 2 (global namespace): no browser; loading and showing log the URL, and a load is reported complete.
using System;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
	public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
	public delegate void EvalJavaScriptFinishedDelegate(UniWebView webView, string result);

	public event LoadCompleteDelegate OnLoadComplete;
	public event ReceivedMessageDelegate OnReceivedMessage;
	public event EvalJavaScriptFinishedDelegate OnEvalJavaScriptFinished;

	public string url;
	public UniWebViewEdgeInsets insets;

	public void Load()
	{
		Debug.Log("UniWebView load: " + url);
		if (OnLoadComplete != null) OnLoadComplete(this, true, null);
	}

	// The edge is the game's UniWebViewTransitionEdge (declared in src/), taken here as any enum.
	public void Show(bool fade, Enum direction, float duration, Action finishAction)
	{
		Debug.Log("UniWebView show: " + url);
		if (finishAction != null) finishAction();
	}
}

// The page is never drawn, so the margins are not kept.
public class UniWebViewEdgeInsets
{
	public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight) { }
}

public class UniWebViewMessage
{
	public string rawMessage;
}
