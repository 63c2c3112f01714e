/*
 * A tier row for event results: a progress bar with one splitter per mid reward, the final reward
 * icon, the fill amount and a rounds-won label. Init stores the model, resizes and positions the
 * splitters, then redraws. The members are protected and virtual, so UITierItemOfWin can rerun
 * InitSplitters and UpdateUi when it swaps tiers.
 */
using System.Collections.Generic;
using UnityEngine;
using PeldeRia;
using PeldeRia.GameItem;

public class UITierItemOfEvent : MonoBehaviour
{
    public UISprite progressSprite;
    public UISprite finalRewardSprite;
    public GameObject splitterObj;
    public UILabel roundsWonLabel;

    protected TierModel _model;

    protected List<GameObject> _splitterObjs = new List<GameObject>();

    public virtual void Init(TierModel model)
    {
        _model = model;
        InitSplitters();
        UpdateUi();
    }

    protected virtual void InitSplitters()
    {
        if (_splitterObjs.Count == 0)
        {
            _splitterObjs.Add(splitterObj);
            splitterObj.SetActive(true);
        }

        var cnt = _model.MidRewards.Count - _splitterObjs.Count;
        if (cnt > 0)
        {
            for (int i = 0; i < cnt; i++)
            {
                var go = Instantiate(splitterObj) as GameObject;
                go.transform.parent = splitterObj.transform.parent;
                go.transform.localScale = Vector3.one;
                _splitterObjs.Add(go);
            }
        }
        else
        {
            for (int i = -cnt; i > 0; i--)
            {
                var go = _splitterObjs[_splitterObjs.Count - 1];
                _splitterObjs.RemoveAt(_splitterObjs.Count - 1);
                // The scene template is deactivated instead of destroyed. If every splitter is
                // trimmed, the next call re-adds and reactivates the template.
                if (go == splitterObj) go.SetActive(false); else Destroy(go);
            }
        }

        // Same spacing as UITierItem: width divided into count+1 gaps, starting at minus half the
        // width.
        var gap = (float)progressSprite.width / (_splitterObjs.Count + 1);
        var begin = -progressSprite.width / 2f;
        for (int i = 0; i < _splitterObjs.Count; i++)
        {
            var sp = _splitterObjs[i];
            var x = begin + (i+1)*gap;
            sp.transform.localPosition = new Vector3(x, 0, 0);
        }
    }

    protected virtual void UpdateUi()
    {
        SpriteName.UpdateUISpriteName_S(_model.FinalReward.Type, _model.FinalReward.Id, finalRewardSprite);
        UiUtil.SetSpriteText(finalRewardSprite, "x" + _model.FinalReward.Num);
        progressSprite.fillAmount = (float)(_model.Progress-_model.BaseProgress)/(_model.MaxProgress - _model.BaseProgress);
        // For example, Progress 3 and MaxProgress 5 show "3/5 ROUNDS WIN".
        roundsWonLabel.text = string.Format("{0}/{1} ROUNDS WIN", _model.Progress, _model.MaxProgress);
    }
}
