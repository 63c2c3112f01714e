using UnityEngine;

/// <summary>
/// One chat entry. Clicking it shows the line on the local player and sends it to a human network
/// opponent; the computer answers it at once.
/// </summary>
public abstract class ChatItem : MonoBehaviour
{
    [SerializeField]
    protected int id;
    [SerializeField]
    protected int packId;

    protected ChatGroupCtr chatGroupCtr;

    public abstract void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr);

    void OnClick()
    {
        // Only items set up through Init respond to clicks.
        if (chatGroupCtr)
        {
            Debug.LogWarning("Click Chat");
            UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole1Ctr.Chat(id, packId);
            PoolData pd = GameData.Instance().poolData;
            if (pd.isNetVs && !pd.isOpponentAI)
            {
                NetMgr.Instance().ChatRequest(id, packId);
            }
            else if (pd.isOpponentAI)
            {
                AIResponse();
            }
            chatGroupCtr.Hide();
        }
    }

    void AIResponse()
    {
        int responseWordId = AiChatGenerator.GetAnswerId(id);
        if (responseWordId < 0)
        {
            return;
        }
        ChatData chatData = ChatData.GetChatDataById(responseWordId);
        // The AI only answers with lines from pack 0.
        if (chatData != null && chatData.m_PackId == 0)
        {
            UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole2Ctr.Chat(responseWordId, 0);
        }
    }
}
