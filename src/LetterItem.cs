/*
 * Shows a letter tile built from an item: the sprite named "Xmas_" + letter + "_ICON", a count
 * label, and black tinting when the count is zero or below. Init stores the data and click
 * callback and draws the tile, and UpdateData redraws it with new data. Subclasses override
 * UpdateUi to change how the count is shown.
 */
using SGF;
using System;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class LetterItem : MonoBehaviour
{
    public int Id;
    [SerializeField]
    protected UISprite letterSprite;
    [SerializeField]
    protected UILabel numLabel;
    protected com.zenradex.proto.CCItem _data;
    protected string _letter;
    public Action<LetterItem> onClickLetter;
    /// <summary>
    /// Controls only the count label's visibility; the sprite is always drawn.
    /// </summary>
    protected bool _canShowNum = true;

    public string Letter
    {
        get
        {
            return _letter;
        }        
    }

    public com.zenradex.proto.CCItem Data
    {
        get
        {
            return _data;
        }
    }

    public virtual void Init(com.zenradex.proto.CCItem data, string letter, Action<LetterItem> clickEvent, bool showNum = true)
    {
        _canShowNum = showNum;
        _data = data;
        Id = data.Id;
        _letter = letter;
        onClickLetter = clickEvent;
        UpdateUi();
    }

    public virtual void UpdateData(com.zenradex.proto.CCItem data)
    {
        _data = data;
        UpdateUi();
    }
    public virtual void UpdateUi()
    {
        letterSprite.spriteName = "Xmas_" + _letter + "_ICON";
        letterSprite.MakePixelPerfect();
        // Reads _data directly, so Init or UpdateData must set it before this runs.
        numLabel.text = _data.Num.ToString();      

        if (_data.Num <= 0)
        {
            letterSprite.color = Color.black;
        }
        else
        {
            letterSprite.color = Color.white;
        }
        numLabel.enabled = _canShowNum;
    }

    /// <summary>
    /// Without a callback the click is silent; the button sound plays only when a handler will run.
    /// </summary>
    protected virtual void OnClick()
    {        
        if(onClickLetter != null)
        {
            AudioManager.PlaySound_Btn();
            onClickLetter(this);
        }
    }
}
