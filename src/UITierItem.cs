/*
 * Draws one tier row: a progress bar with one evenly spaced splitter per mid reward, optional
 * reward icons above the splitters, the final reward icon and a fill for progress between base and
 * max. Init stores the model and decides whether mid icons are shown. It then resizes the splitter
 * and icon lists to the mid-reward count and positions them, and UpdateUi fills the sprites and
 * the bar. The scene's splitterObj and midRewardObj seed the lists and serve as clone templates.
 */
using System.Collections.Generic;
using UnityEngine;
using PeldeRia.GameItem;

public class UITierItem : MonoBehaviour
{
    public UILabel nameLabel;
    public UISprite progressSprite;
    public UISprite finalRewardSprite;
    public GameObject midRewardObj;
    public GameObject splitterObj;

    private List<GameObject> _splitterObjs = new List<GameObject>();
    private List<GameObject> _midRewardObjs = new List<GameObject>();


    private TierModel _model;
    private bool _needShowReward;

    public void Init(TierModel model)
    {
        _model = model;
        // Mid icons are shown only for five or fewer mid rewards; with six or more, only splitters
        // are drawn and UpdateUi hides the template icon.
        _needShowReward = _model.MidRewards.Count <= 5;
        InitMidRewards();
        UpdateUi();
    }

    private void InitMidRewards()
    {
        // On the first call the templates themselves become the first entries, so one splitter and
        // one icon already exist.
        if (_splitterObjs.Count == 0)
        {
            _splitterObjs.Add(splitterObj);
        }

        if (_midRewardObjs.Count == 0)
        {
            _midRewardObjs.Add(midRewardObj);
        }

        // cnt is the number needed minus the number held. For example, 3 mid rewards with 1
        // splitter gives 2, and two clones are added; a later Init with 1 reward gives 1 minus 3,
        // so two are destroyed from the end.
        var cnt = _model.MidRewards.Count - _splitterObjs.Count;
        if (cnt > 0)
        {
            for (int i = 0; i < cnt; i++)
            {
                var go = Instantiate(splitterObj) as GameObject;
                go.transform.parent = splitterObj.transform.parent;
                go.transform.localScale = Vector3.one;
                _splitterObjs.Add(go);
                if (_needShowReward)
                {
                    var rewardObj = Instantiate(midRewardObj) as GameObject;
                    rewardObj.transform.parent = splitterObj.transform.parent;
                    rewardObj.transform.localScale = Vector3.one;
                    _midRewardObjs.Add(rewardObj);

                }
            }
        }
        else
        {
            for (int i = -cnt; i > 0; i--)
            {
                var go = _splitterObjs[_splitterObjs.Count - 1];
                _splitterObjs.RemoveAt(_splitterObjs.Count - 1);
                Destroy(go);
                if (_needShowReward)
                {
                    var rewardObj = _midRewardObjs[_midRewardObjs.Count - 1];
                    _midRewardObjs.RemoveAt(_midRewardObjs.Count - 1);
                    Destroy(rewardObj);
                }
            }
        }

        // The bar is split into count+1 equal gaps centred on zero. For example, width 300 with 2
        // splitters gives gap 100 and begin -150, so splitters sit at -50 and 50 and their icons
        // sit 30 units above.
        var gap = (float)progressSprite.width / (_splitterObjs.Count + 1);
        var begin = -progressSprite.width / 2f;
        for (int i = 0; i < _splitterObjs.Count; i++)
        {
            var sp = _splitterObjs[i];
            var x = begin + (i + 1) * gap;
            sp.transform.localPosition = new Vector3(x, 0, 0);
            if (_needShowReward)
            {
                var rp = _midRewardObjs[i];
                rp.transform.localPosition = new Vector3(x, 30, 0);
            }
        }
    }

    public void UpdateUi()
    {
        if (_needShowReward)
        {
            // Icons and MidRewards are matched by index, so the icon list must not be longer than
            // the reward list.
            for (int i = 0; i < _midRewardObjs.Count; i++)
            {
                var rItem = _model.MidRewards[i];
                var rObj = _midRewardObjs[i];
                var uiSprite = rObj.GetComponent<UISprite>();
                SpriteName.UpdateUISpriteName_S(rItem.Type, rItem.Id, uiSprite);
                UiUtil.SetSpriteText(uiSprite, "x" + rItem.Num);

            }
        }
        else
        {
            midRewardObj.SetActiveRecursively(false);
        }

        SpriteName.UpdateUISpriteName_S(_model.FinalReward.Type, _model.FinalReward.Id, finalRewardSprite);
        UiUtil.SetSpriteText(finalRewardSprite, "x" + _model.FinalReward.Num);
        // The fill is the share of the base-to-max range reached. For example, base 5, max 10 and
        // progress 7 give 2/5 = 0.4; the float cast avoids integer division.
        progressSprite.fillAmount = (float)(_model.Progress - _model.BaseProgress)/(_model.MaxProgress - _model.BaseProgress);

        // The label shows the GameObject's name (such as "Tier1", set by VictoryRewardDlgCtr), not
        // the model's Name.
        nameLabel.text = name;
    }

}
