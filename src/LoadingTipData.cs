/*
 * Loads loading-screen tips from the Datas/Tips text resource into a static table indexed by id;
 * LoadData must run before GetLoadingTipData.
 */
using UnityEngine;

public class LoadingTipData {
    static LoadingTipData[] datas;
    public int m_Id;
    public string m_Dsp;
    public LoadingTipData() {

    }

    public static void LoadData() {
        int lineNum = 24;
        datas = new LoadingTipData[lineNum];

        string[] arr = TxtReadUtil.ReadFromFileInResources( "Datas/Tips" );
        LoadingTipData tempData = new LoadingTipData();

        System.Object[] objects = ParseData.ParseObjects( tempData.GetType(), arr, 0, lineNum );
        for ( int i = 0 ; i < objects.Length ; i++ ) {
            datas[i] = (LoadingTipData)objects[i];

            // Each '#' in a tip becomes a comma.
            datas[i].m_Dsp = datas[i].m_Dsp.Replace( "#",","  );
        }
        
    }

    public static LoadingTipData GetLoadingTipData( int id ) {
        return datas[id];
    }
}
