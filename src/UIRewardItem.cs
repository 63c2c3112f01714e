/*
 * A poolable reward icon. Init stores a RewardItemModel and draws its sprite scaled by 41 with a
 * count label. IReset moves the object under the pool's cache parent and deactivates it; IDestory
 * destroys it.
 */
using UnityEngine;

public class UIRewardItem : MonoBehaviour, IPoolable
{
    [SerializeField]
    protected UISprite bgSprite;

    [SerializeField]
    protected UISprite itemSprite;

    [SerializeField]
    protected UILabel numLabel;

    protected RewardItemModel _data;

    public virtual void Init(RewardItemModel data)
    {
        _data = data;
        UpdateUi();
    }

    protected virtual void UpdateUi()
    {
        SpriteName.UpdateUISpriteName(_data.Type, _data.Id, itemSprite);
        UiUtil.ScaleSprite(itemSprite, 41);
        // For example, Num 3 shows "x3".
        numLabel.text = "x" + _data.Num;
    }

    protected virtual void OnPress(bool pressed)
    {
    }

    private Vector3 GetWorldTouchPos()
    {
        return UICamera.lastHit.point;
    }

    public void IReset()
    {
        transform.parent = ObjectPoolManager.Instance.CacheParent;
        gameObject.SetActiveRecursively(false);
    }

    public void IDestory()
    {
        Destroy(gameObject);
    }
}
