using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 异步下载网络图片(头像, 二维码) into an Image. A downloaded image is kept in
/// persistentDataPath/ImageCache/, named by the MD5 of its URL, and read from there next time.
/// </summary>
public class AsyncImageDownload : MonoBehaviour
{
    private static AsyncImageDownload _instance;
    private string m_strCachePath;

    public static AsyncImageDownload Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("AsyncImageDownload");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<AsyncImageDownload>();
            }
            return _instance;
        }
    }

    public void Init()
    {
        m_strCachePath = Application.persistentDataPath + "/ImageCache/";
        if (!Directory.Exists(m_strCachePath))
        {
            Directory.CreateDirectory(m_strCachePath);
        }
    }

    /// <summary>
    /// The image gets the sprite once the download answers; a failed download leaves it as it is.
    /// </summary>
    public void SetAsyncImage(string url, Image image)
    {
        StartCoroutine(DownloadImage(url, image));
    }

    private IEnumerator DownloadImage(string url, Image image)
    {
        string file = m_strCachePath + Engine.SystemManager.EncryptByMD5(url);
        bool isCached = File.Exists(file);
        WWW www = new WWW(isCached ? "file://" + file : url);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            MyDebug.LogError("图片下载失败: " + url + " " + www.error);
            yield break;
        }
        if (!isCached)
        {
            File.WriteAllBytes(file, www.bytes);
        }
        // The view may have closed while the download ran.
        if (image != null)
        {
            Texture2D texture = www.texture;
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }
    }
}
