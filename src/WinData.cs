/*
 * Keeps one match result taken from a CCWinResponse. Init clears every field and marks the result
 * invalid, Update fills the fields from a reply and marks it valid, and UpdateByOther copies
 * another instance field by field, validity included.
 */
using com.zenradex.proto;

/// <summary>
/// The result of a match from a CCWinResponse; isValid marks a result not yet shown.
/// </summary>
public class WinData
{
    public bool isValid;
    public bool isWin;
    public bool isTourChampion;
    public bool isLevelUp;
    public int rewardCoin;
    public int rewardExp;
    public int backCoin;
    public int expAdd;
    public int levelUpBonusItemNum;

    public WinData()
    {
        Init();
    }

    public void Init()
    {
        isValid = false;
        isWin = false;
        isTourChampion = false;
        isLevelUp = false;
        rewardCoin = 0;
        rewardExp = 0;
        backCoin = 0;
        expAdd = 0;
        levelUpBonusItemNum = 0;
    }

    public void Update(CCWinResponse response)
    {
        isWin = response.IsWin;
        isTourChampion = response.IsTourChampion;
        isLevelUp = response.IsLvUp;
        rewardCoin = response.RewardCoin;
        rewardExp = response.RewardExp;
        backCoin = response.BackCoin;
        expAdd = response.ExpAdd;
        // The bonus count is read only when the reply carries a level-up bonus; otherwise it is 0.
        levelUpBonusItemNum = response.HasLvUpBonus ? response.LvUpBonus.Num : 0;
        // Set only after all fields are filled.
        isValid = true;
    }

    /// <summary>
    /// Takes over a result that came while another scene was showing.
    /// </summary>
    public void UpdateByOther(WinData other)
    {
        isWin = other.isWin;
        isTourChampion = other.isTourChampion;
        isLevelUp = other.isLevelUp;
        rewardCoin = other.rewardCoin;
        rewardExp = other.rewardExp;
        backCoin = other.backCoin;
        expAdd = other.expAdd;
        levelUpBonusItemNum = other.levelUpBonusItemNum;
        // Copied as is, so copying from an invalid result leaves this one invalid too.
        isValid = other.isValid;
    }
}
