/*
 * Shows one table object by id and hides the rest.
 */
using UnityEngine;

public class TableCtr : MonoBehaviour {

    public GameObject[] tables;
    public TableCtr() {
    }
    public void SelectTable( int id ) {
        // Ids outside 0..4 are ignored and leave visibility unchanged.
        if ( id < 0 || id > 4 ) {
            return;
        }
        for ( int i = 0 ; i < tables.Length ; i++ ) {
            Util3D.SetItemVisible( tables[i], i == id );
        }
    }
}
