/*
 * Hosts the chat popup, which has a words tab and an emoji tab. Two select buttons switch between
 * the tabs, and the group remembers which tab was shown last so the next Show opens it again. Init
 * must run before Show because it wires up the tabs and button callbacks, and it runs only once.
 */
using UnityEngine;

public class ChatGroupCtr : MonoBehaviour
{
    public WordsChatTab wordsTab;
    public EmojiChatTab emojiTab;
    public SelectBtn wordsBtn;
    public SelectBtn emojiBtn;
    public GameObject[] basicObjs;
    
    bool inited = false;
    bool isPrevShowingWords = true;

    public void Init()
    {
        if (inited)
        {
            return;
        }
        wordsTab.Init(this);
        emojiTab.Init(this);
        wordsBtn.ClickCallback = ShowWordsTab;
        emojiBtn.ClickCallback = ShowEmojiTab;

        inited = true;
    }

    public void ReInit()
    {
    }

    public void Show()
    {
        // Only the root is activated here and the basic objects are activated recursively. The
        // chosen tab then activates itself and hides the other.
        gameObject.active = true;
        if (basicObjs != null && basicObjs.Length > 0)
        {
            for (int i = 0; i < basicObjs.Length; i++)
            {
                basicObjs[i].SetActiveRecursively(true);
            }
        }
        if (isPrevShowingWords)
        {
            ShowWordsTab();
        }
        else
        {
            ShowEmojiTab();
        }
    }

    public void Hide()
    {
        gameObject.SetActiveRecursively(false);
    }

    void ShowWordsTab()
    {
        wordsBtn.OnSelect();
        emojiBtn.OnUnselect();
        wordsTab.Show();
        emojiTab.Hide();

        isPrevShowingWords = true;
    }

    void ShowEmojiTab()
    {
        wordsBtn.OnUnselect();
        emojiBtn.OnSelect();
        emojiTab.Show();
        wordsTab.Hide();

        isPrevShowingWords = false;
    }

    /// <summary>
    /// Clicking the group object itself closes the popup.
    /// </summary>
    void OnClick()
    {
        Hide();
    }
}
