/*
 * On start, initializes the 2D UI manager, then tells any object tagged PreLoading that carries a
 * PreLoadingCtr that loading is over.
 */
using UnityEngine;

public class LoadOverHelper : MonoBehaviour {

    void Start() {

        UIMgr2D.Instance().Init();

        GameObject preLoading = GameObject.FindWithTag("PreLoading");
        if (preLoading != null) {
            PreLoadingCtr preLoadingCtr = preLoading.GetComponent<PreLoadingCtr>();
            if (preLoadingCtr != null) {
                preLoadingCtr.InitOver();
            }
        }
    }
}
