/*
 * On start, sets this object's Text content and font size from the device's system language.
 * Korean, Traditional Chinese and Japanese each use their own fields, and any other language keeps
 * the text as authored.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
    [Multiline(10)]
    public string JapaneseText;
    public int JapaneseFontSize;

    [Multiline(10)]
    public string koreanText;
    public int koreanFontSize;

    [Multiline(10)]
    public string ChineseText;
    public int ChineseFontSize;

    // Use this for initialization
    void Start()
    {
        var text = GetComponent<UnityEngine.UI.Text>();

        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            text.text = koreanText;

            // A font size of 0 keeps the Text's current size, and the same rule applies to each
            // language.
            if (koreanFontSize != 0)
            {
                text.fontSize = koreanFontSize;
            }

            return;
        }

        if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            text.text = ChineseText;

            if (ChineseFontSize != 0)
            {
                text.fontSize = ChineseFontSize;
            }

            return;
        }


        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            text.text = JapaneseText;

            if (JapaneseFontSize != 0)
            {
                text.fontSize = JapaneseFontSize;
            }

            return;
        }

    }

}
