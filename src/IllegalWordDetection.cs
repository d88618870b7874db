using System.Collections.Generic;

/// <summary>
/// 敏感词检测: Init takes the words of the sensitive-word table (minganci), Filter checks a text
/// against them.
/// </summary>
public class IllegalWordDetection
{
    private static List<string> m_listWords = new List<string>();

    public static void Init(string[] words)
    {
        m_listWords.Clear();
        foreach (string word in words)
        {
            // An empty entry, as a trailing '|' leaves, would match every text.
            if (!string.IsNullOrEmpty(word))
            {
                m_listWords.Add(word);
            }
        }
    }

    /// <summary>
    /// True when text holds none of the words. replaceChar is what a word would be masked with;
    /// callers only ask whether the text is clean, so no masked text is made.
    /// </summary>
    public static bool Filter(string text, string replaceChar)
    {
        foreach (string word in m_listWords)
        {
            if (text.Contains(word))
            {
                return false;
            }
        }
        return true;
    }
}
