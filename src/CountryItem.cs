/*
 * Shows one country entry with its flag and name in a selection list; a click is forwarded to
 * ChangeCountryDlgCtr, which switches the highlight through OnSelecting and OnUnSelecting.
 */
using UnityEngine;


public class CountryItem : MonoBehaviour
{
    public CountryItemData data;
    public UISprite flagSprite;
    public UILabel countryLabel;
    public UISprite selectedSprite;


    private ChangeCountryDlgCtr changeCountryCtr;

    public void Init(CountryItemData data, ChangeCountryDlgCtr changeCountryCtr)
    {
        this.data = data;
        this.countryLabel.text = data.Name;
        this.flagSprite.spriteName = data.SpriteName;
        this.gameObject.name = data.Name;
        this.selectedSprite.enabled = false;
        this.changeCountryCtr = changeCountryCtr;
    }

    void OnEnable()
    {
        // The highlight is hidden whenever the item is enabled, so a reused item never starts out
        // selected.
        this.selectedSprite.gameObject.active = false;
    }

    void OnClick()
    {
        changeCountryCtr.OnSelectItem(this);
    }

    public void OnSelecting()
    {
        this.selectedSprite.gameObject.active = true;
        this.selectedSprite.enabled = true;
    }

    public void OnUnSelecting()
    {
        this.selectedSprite.gameObject.active = false;
        this.selectedSprite.enabled = false;
    }
}



public class CountryItemData
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string SpriteName { get; set; }
}
