using UnityEngine;

public class LevelSelection_D : MonoBehaviour {

	
	//MENU ICON 
	public GUIStyle menuTex;
	public Rect menuR;
	//MENU ICON
	
	//NEXT ICON
	public GUIStyle nextText;
	public Rect nextR;
	//NEXT ICON
	
	
	//USED
	public Texture2D mainBg1Tex;
	public Rect mainBg1R;
	//USED
	
	
	//USED
	public Texture2D LevelBg1Tex;
	public Rect LevelBg1R;
	//USED	
	
	
	
	//GAME LEVEL 1 ICON
	public GUIStyle GL1Tex;
	public Rect GL1R;
	
	//GAME LEVEL 2 ICON
	public GUIStyle GL2Tex;
	public Rect GL2R;
	public Texture2D lockTex2;
	public Rect lockR2;
	//GAME LEVEL 2 ICON
	
	
	
	//GAME LEVEL 3 ICON
	public GUIStyle GL3Tex;
	public Rect GL3R;
	public Texture2D lockTex3;
	public Rect lockR3;
	//GAME LEVEL 3 ICON
	
	
	//GAME LEVEL 4 ICON
	public GUIStyle GL4Tex;
	public Rect GL4R;
	public Texture2D lockTex4;
	public Rect lockR4;
	//GAME LEVEL 4 ICON
	
	
	//GAME LEVEL 5 ICON
	public GUIStyle GL5Tex;
	public Rect GL5R;
	public Texture2D lockTex5;
	public Rect lockR5;
	//GAME LEVEL 5 ICON
	
	
	//GAME LEVEL 6 ICON
	public GUIStyle GL6Tex;
	public Rect GL6R;
	public Texture2D lockTex6;
	public Rect lockR6;
	//GAME LEVEL 6 ICON
	
	
	//GAME LEVEL 7 ICON
	public GUIStyle GL7Tex;
	public Rect GL7R;
	public Texture2D lockTex7;
	public Rect lockR7;
	//GAME LEVEL 7 ICON
	
	
	
	//GAME LEVEL 8 ICON
	public GUIStyle GL8Tex;
	public Rect GL8R;
	public Texture2D lockTex8;
	public Rect lockR8;
	//GAME LEVEL 8 ICON
	
	public int ab;
	private float native_height = 800;
	private float native_width = 1280;
	
	/// <summary>
	/// Music follows the "MusicOn" pref. Any value other than "True" or "False", including an unset
	/// key, leaves the AudioSource as set in the scene.
	/// </summary>
	void Start () {
		if (PlayerPrefs.GetString("MusicOn") == "True")
		{
			audio.enabled = true;
		}
		if (PlayerPrefs.GetString("MusicOn") == "False")
		{
			audio.enabled = false;
		}
		ab = 1;
	}

	void Update () {
	
	}
	
	
	
	void OnGUI()
	{
		
		
		// Rects are authored for a 1280x800 layout and scaled per axis; a 1920x1080 screen gives
		// rx = 1.5 and ry = 1.35, so the aspect ratio is not kept.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0 , 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		
		GUI.DrawTexture(mainBg1R, mainBg1Tex);
		
		GUI.DrawTexture(LevelBg1R, LevelBg1Tex);
	
		//MENU ICON	
		if (GUI.Button (menuR,"",  menuTex))
		{


				Application.LoadLevel(0);
		}
		

	
		// Next and the level 1 button both load scene 2, so Next always starts the first level.
		if (GUI.Button(nextR, "" ,nextText))
		{ 

				Application.LoadLevel(2);		
		}
		
		
		
		if (GUI.Button(GL1R, "", GL1Tex))
		{


				Application.LoadLevel(2);
		}
			    
	//GAME LEVEL 2 ICON
		if (PlayerPrefs.GetInt("L2") == 1)
		{
		if (GUI.Button(GL2R, "", GL2Tex))
		{


				// Level n loads scene n + 1, for example level 4 loads scene 5.
				Application.LoadLevel(3);
		}
		}
		else
		{GUI.DrawTexture(lockR2, lockTex2);
		}
		//GAME LEVEL 2 ICON
		
		
		
			
	//GAME LEVEL 3 ICON
		if (PlayerPrefs.GetInt("L3") == 1)
		{
		if (GUI.Button(GL3R, "", GL3Tex))
		{

				Application.LoadLevel(4);
		}
		}
		else
		{
		GUI.DrawTexture(lockR3, lockTex3);
		}
		//GAME LEVEL 3 ICON
		
		
		
		
	//GAME LEVEL 4 ICON
		if (PlayerPrefs.GetInt("L4") == 1)
		{
		
		if (GUI.Button(GL4R, "", GL4Tex))
		{

				Application.LoadLevel(5);
			
		}
		}
		else
		{GUI.DrawTexture(lockR4, lockTex4);
		}
		//GAME LEVEL 4 ICON
		
		
		
		
		
	//GAME LEVEL 5 ICON
		if (PlayerPrefs.GetInt("L5") == 1)
		{
		if (GUI.Button(GL5R, "", GL5Tex))
		{

				Application.LoadLevel(6);
		}
		}
		else
		{GUI.DrawTexture(lockR5, lockTex5);
		}
		//GAME LEVEL 5 ICON
		
		
		
		//GAME LEVEL 6 ICON
		if (PlayerPrefs.GetInt("L6") == 1)
		{
		if (GUI.Button(GL6R, "", GL6Tex))
		{

				Application.LoadLevel(7);
		}
		}
		else
		{GUI.DrawTexture(lockR6, lockTex6);
		}

		//GAME LEVEL 6 ICON
		
	}
}
