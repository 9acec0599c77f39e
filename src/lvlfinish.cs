/*
 * Clicking loads the scene named in levelsec and sets a flag so OnGUI draws the transition image,
 * scaled from a 1280x800 layout.
 */
using UnityEngine;

public class lvlfinish : MonoBehaviour {
	public string levelsec;
	private bool gecis2;
	public Texture2D gecis2resim;
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
void OnMouseDown()
	{
		Application.LoadLevel(levelsec);
		gecis2=true;
	}
	void OnGUI()
	{
	GUI.matrix= Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity,
		                          new Vector3((Screen.width/1280f), (Screen.height/800f), 1));
		if(gecis2)
		{
		GUI.DrawTexture(new Rect(300,250,800,400),gecis2resim);
		}
	}
}
