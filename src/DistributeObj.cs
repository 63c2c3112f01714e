/*
 * Lays out num copies of prefab as children, evenly along the local x axis and centred on this
 * object, and also runs in edit mode. Init first destroys the copies from the previous run, then
 * generates and positions the new ones.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class DistributeObj : MonoBehaviour
{
    public int num;
    public GameObject prefab;
    public GameObject[] objs;
    public float areaLength = 800;

    // Use this for initialization
    void Start()
    {
        Init();
    }

    void Init()
    {
        if (objs != null)
        {
            foreach (GameObject old in objs)
            {
                if (old)
                {
                    // Destroy cannot be used outside play mode, so edit-mode runs use
                    // DestroyImmediate.
                    if (Application.isPlaying) Destroy(old);
                    else DestroyImmediate(old);
                }
            }
        }
        if (num == 1)
        {
            objs = new GameObject[1];
            GameObject obj = GenObj(0);
            objs[0] = obj;
            if (obj)
            {
                obj.transform.localPosition = Vector3.zero;
            }
        }
        if (num > 1)
        {
            // 每个间隔
            float itv = areaLength / (num - 1);
            // 起始位置
            float startPos = -areaLength / 2;
            objs = new GameObject[num];
            for (int i = 0; i < num; i++)
            {
                GameObject obj = GenObj(i);
                objs[i] = obj;
                if (obj)
                {
                    obj.transform.localPosition = new Vector3(startPos + itv * i, 0, 0);
                }
            }
        }
    }

    GameObject GenObj(int idx)
    {
        Debug.LogWarning("GenObj");
        GameObject obj = Instantiate(prefab) as GameObject;
        if (obj)
        {
            obj.transform.parent = transform;
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = Vector3.zero;
            obj.name = prefab.name + idx;
        }
        return obj;
    }

}
