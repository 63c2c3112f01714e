/*
 * Builds a coloured square at runtime. A new GameObject gets a mesh of four corners with
 * per-vertex colours, split into two triangles, and a renderer with a white material from the
 * built-in Diffuse shader.
 */
using UnityEngine;

public class MeshDemo : MonoBehaviour 
{
    public MeshDemo()
    {

    }

	// Use this for initialization
	void Start () 
    {
        GetTriangle();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public GameObject GetTriangle()
    {
        GameObject go = new GameObject("Triangle");

        MeshFilter mf = go.AddComponent<MeshFilter>();
        Mesh mesh = new Mesh();
        mf.sharedMesh = mesh;

        // Corners run bottom-left, top-left, top-right, bottom-right, and the colours below pair
        // with them by index.
        mesh.vertices = new Vector3[] { new Vector3(-1, -1, 0), new Vector3(-1,1,0),new Vector3(1,1,0),new Vector3(1, -1, 0)};

        mesh.colors = new Color[] { new Color(0, 0, 1, 1), new Color(0, 0, 0, 1), new Color(0, 1, 0, 1), new Color(1, 0, 0, 1) };

        // The two triangles share the 1–3 diagonal and are both wound clockwise as seen from -Z,
        // the side Unity draws.
        mesh.triangles = new int[] { 0, 1, 3,1,2,3 };

        // Normals are computed from the triangles so the Diffuse shader can light the square.
        mesh.RecalculateNormals();
        mesh.RecalculateBounds();

        Material m = new Material(Shader.Find("Diffuse"));
        m.SetColor("_Color",Color.white);
        MeshRenderer mr = go.AddComponent<MeshRenderer>();
        mr.sharedMaterial = m;
        return go;
    }
}
