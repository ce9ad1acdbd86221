using UnityEngine;

public class Select_texture : MonoBehaviour {

	public Texture[] bike,biker;
	// Use this for initialization
	void Start () {
	
		// Integer Random.Range excludes the upper bound, so bike needs 5 textures and biker needs
		// 10.
		int num = Random.Range(0 , 5);

		gameObject.transform.Find ("bike_crb").GetComponent <Renderer>().material.mainTexture = bike [num] ;

		num = Random.Range(0 , 10);

		gameObject.transform.Find ("biker-v3").GetComponent <Renderer>().material.mainTexture =   biker [num] ;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void invoked_func()
	{
		// Re-runs Start after 5 seconds to pick new skins.
		Invoke ("Start", 5);
	}
}
