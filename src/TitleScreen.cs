/*
 * Title screen: touch or space (unless MoreGames2.MoregamesClicked) shows "Loading...", then
 * Update counts countVar down once per frame before loading Scene1; Escape quits.
 */
using UnityEngine;

public class TitleScreen : MonoBehaviour {
	public static int countVar = 10;
	public static string Loading = string.Empty;
	
	// Use this for initialization
	void Start () {
	  
		renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
		
		if((Input.touchCount > 0 || Input.GetKeyUp("space")) & MoreGames2.MoregamesClicked == false) {
			Loading = "Loading...";
			renderer.enabled = true;	
			PlayBtnClick = true;
		}
		
		if(PlayBtnClick)
		{
			// From 10, the press frame drops countVar to 9; the twelfth frame sees -1 and loads.
			if(countVar < 0)
			{
				renderer.enabled = false;
				Application.LoadLevel("Scene1");
			 }	
			else
			{
				 countVar --;	
			 }
		} 
	}
	
	void OnGUI()
	{
		GUILayout.Label ("<color=black><size=25></size></color><color=black><size=25>" + Loading + "</size></color>");	
	}
	
	public static bool PlayBtnClick;
}
