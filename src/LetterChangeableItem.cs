/*
 * Letter tile whose count the player can change with increase, decrease and max actions. A
 * positive owned count caps increases and is shown as "Num/owned"; the default -1 shows Num alone
 * and leaves increases uncapped. OnChangeNum fires after each change so a listener can react.
 */
using UnityEngine;
using System;
using SGF;

public class LetterChangeableItem : LetterItem
{
    public int Num { get; set; }
    public Action OnChangeNum;
    private int _ownedNum = -1;

    public void Init(com.zenradex.proto.CCItem data, string letter, Action<LetterItem> clickEvent, bool showNum, int ownedNum = -1)
    {
        // Num and _ownedNum are set before base.Init because base.Init calls the overridden
        // UpdateUi, which reads both.
        Num = data.Num;
        _ownedNum = ownedNum;
        base.Init(data, letter, clickEvent, showNum);
    }

    public void UpdateData(com.zenradex.proto.CCItem data, int num = 1)
    {
        _data = data;
        Num = data.Num;
        Id = data.Id;
        UpdateUi();
    }

    /// <summary>
    /// Unlike the base version, this one skips the sprite when no letter is set and colours by Num,
    /// not by the item's own count.
    /// </summary>
    public override void UpdateUi()
    {
        if (!string.IsNullOrEmpty(_letter))
        {
            letterSprite.spriteName = "Xmas_" + _letter + "_ICON";
            letterSprite.MakePixelPerfect();
        }
        if (_ownedNum >= 0)
        {
            numLabel.text = Num + "/" + _ownedNum;
        }
        else
        {
            numLabel.text = Num.ToString();
        }

        if (Num == 0)
        {            
            letterSprite.color = Color.black;
        }
        else
        {
            letterSprite.color = Color.white;
        }
        numLabel.enabled = _canShowNum;
    }

    public void OnIncrease()
    {
        AudioManager.PlaySound_Btn();
        Num++;
        // With owned 3 and Num 3, Num goes to 4 then back to 3, and OnChangeNum still fires. An
        // owned count of 0 or -1 sets no cap.
        if (_ownedNum > 0 && Num > _ownedNum)
        {
            Num = _ownedNum;
        }
        UpdateUi();
        if (OnChangeNum != null)
        {
            OnChangeNum();
        }
    }

    public void OnDecrease()
    {
        AudioManager.PlaySound_Btn();
        // At 0 nothing changes and no notification is sent.
        if (Num > 0)
        {
            Num--;
            if (Num < 0)
            {
                Num = 0;
            }
            UpdateUi();
            if (OnChangeNum != null)
            {
                OnChangeNum();
            }
        }
    }

    public void OneKeyMax()
    {
        this.LogError("OneKeyMax");
        // Without a positive owned count, there is no maximum to jump to and nothing happens.
        if(_ownedNum > 0)
        {
            Num = _ownedNum;
            UpdateUi();
            if (OnChangeNum != null)
            {
                OnChangeNum();
            }
        }
        this.LogError("OneKeyMax: Num: {0}, ownNum: {1}", Num, _ownedNum);

    }
}
