using UnityEngine;

public class MainManu : MonoBehaviour {
	
	//BACK GROUND
	public Texture2D BackGroundTex;
	public Rect BackGroundR;
	//BACK GROUND'
	
	//TITLE FOR GAME
	public Texture2D titleText;
	public Rect titleR;
	//TITLE FOR GAME
	
	
	//PLAY ICON
	public GUIStyle playStyle;
	public Rect playR;
	//PLAY ICON
	
	
	
	//SOUND ON ICON
	public GUIStyle soundOnStyle;
	public Rect soundOnR;
	
	//SOUND OFF ICON
	public GUIStyle soundOffStyle;
	public Rect soundOffR;
	//SOUND ON ICON
	
	
	//MUSIC ON ICON
	public GUIStyle musicOnStyle;
	public Rect musicOnR;
	
	
	//MUSIC OFF ICON
	public GUIStyle musicOffStyle;
	public Rect musicOffR;
	//MUSIC OFF ICON
	
	//MORE ICON
	public GUIStyle moreStyle;
	public Rect moreR;
	//MORE ICON
	
	
	//HELP ICON
	public GUIStyle helpStyle;
	public Rect helpR;
	//HELP ICON
	
	//HELP PANEL
	public Texture2D helppanelText;
	public Rect helppanelR;
	//HELP PANEL
	
	//HELP BACK ICON
	public GUIStyle helpBackStyle;
	public Rect helpBackR;
	//HELP BACK ICON

	private bool togAdd;
	
	//ESCAPE BACKGROUND
	public Texture2D EscapeBGText;
	public Rect EscapeR;
	//ESCAPE BACKGROUND
	
	//YES ICON
	public GUIStyle YesStyel;
	public Rect yesR;
	//YES ICON
	
	//NO ICON
	public GUIStyle noStyle;
	public Rect noR;
	//NO ICON
	
	//FOR INTERSTITIAL ADS
	public GameObject interstitial;
	//FOR INTERSTITIAL ADS
	
	//FOR LEVELS
	public int level1 = 1;
	//FOR LEVEL 

	
	//FOR STATES
	public bool isEscapeClicked;
	public bool ishelp;
	
	//music on ui
	public int musicads;
	public int musicoffads;
	public int soundads;
	public int soundoffads;
	
	private float native_height = 800;
	private float native_width = 1280;
	/// <summary>
	/// Awake turns both prefs into exactly "True" or "False". Anything other than "False",
	/// including an unset key, becomes "True", so the string checks below always match one branch.
	/// </summary>
	public void Awake()
	{
	//FOR MUSIC ON UI
	musicads =0;
	musicoffads=0;
	soundads=0;
	soundoffads=0;
	
	//FOR LEVEL
	if (level1 == 0)
	{
	level1 = 1;
	}
	
	//FOR MUSICS
		if (PlayerPrefs.GetString("SoundOn") == "False")
		{
			PlayerPrefs.SetString ("SoundOn","False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString ("SoundOn","True");
			PlayerPrefs.Save();
		}
		
		
		if (PlayerPrefs.GetString("MusicOn") == "False")
		{
			PlayerPrefs.SetString ("MusicOn","False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString ("MusicOn","True");
			PlayerPrefs.Save();
		}
		//FOR MUSICS
	}
	void Start () {
		
		isEscapeClicked = false;
		ishelp =false;
		// The music plays at once, and OnGUI decides each frame whether it is muted.
		audio.Play();
	}
	
	
	void Update () {
		// Escape only raises the flag. The quit dialog and the pause are handled in OnGUI.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			isEscapeClicked = true;
			
		}
	}
	
	void OnGUI()
	{
		
		
		
		// The mute state is read again on every OnGUI call, so a music toggle takes effect in the
		// next pass without a restart.
		if ((PlayerPrefs.GetString("MusicOn") == "True"))
		{
			audio.mute = false;
		}
		if ((PlayerPrefs.GetString("MusicOn") == "False"))
		{
			audio.mute = true;
		}
		
		
		
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0 , 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		//DRAW BACKGROUND
		GUI.DrawTexture(BackGroundR, BackGroundTex);
		//DRAW BACKGROUND
		

		 if(isEscapeClicked)
		{
			
			
			//FOR BANNERADS
			if(togAdd)
			{
				
				 togAdd = false;
			}
			//FOR BANNERADS
			
			
			
			
			
			
			//STOPPING MUSIC FOR ESCAPING
		if ((PlayerPrefs.GetString("MusicOn") == "True"))
		{
			audio.mute = true;
			
					}
		if ((PlayerPrefs.GetString("MusicOn") == "False"))
		{
			audio.mute = true;
						
		}
			//STOPPING MUSIC FOR ESCAPING			
			
			Time.timeScale = 0;
			
			//ESCAPEBG
			GUI.DrawTexture(EscapeR, EscapeBGText);
			//ESCAPEBG
			
			
			//YES ICON
			if (GUI.Button (yesR,"Yes", YesStyel))
			{
				Application.Quit();
			}
			//YES ICON
			
			
			//NO ICON
			if (GUI.Button (noR,"No", noStyle))
			{
				if ((PlayerPrefs.GetString("MusicOn") == "True"))
		{
			audio.mute = true;
			
						}
			if ((PlayerPrefs.GetString("MusicOn") == "False"))
		{
			audio.mute = true;
						
		}
				
				level1 = 0;
				// No restarts the time that Escape stopped and reloads the menu scene, which clears
				// isEscapeClicked and ishelp in Start and closes the dialog.
				Time.timeScale = 1;
				Application.LoadLevel(Application.loadedLevel);
			}
			//NO ICON
			
		}
		 // The normal menu is drawn only while the quit dialog is closed.
		 if(!isEscapeClicked) {
			
			//TITLE FOR GAME
			GUI.DrawTexture(titleR, titleText);
			//TITLE FOR GAME
			

			//PLAY ICON
			if (GUI.Button (playR, "New Game",playStyle))
			{
				
				level1 =0;
				Application.LoadLevel(1);
			}
			//PLAY ICON
			
			
			
			
			//SOUND ON OR OFF
			//SOUND CONTROLS
			if (PlayerPrefs.GetString("SoundOn") == "True")
			{
			
				// The click flips and saves the pref, so the next OnGUI pass draws the opposite
				// button.
				if (GUI.Button(soundOnR, "Sound On",soundOnStyle))
				{
				
				PlayerPrefs.SetString("SoundOn","False");
					PlayerPrefs.Save();

				}
				
				// Each counter lets its interstitial show at most once per scene load. All four
				// are zeroed in Awake.
				if (soundads == 0)
				{
				soundads =1;
				interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
				}
				
			}
			else if (PlayerPrefs.GetString("SoundOn") == "False")
			{
			
				if (GUI.Button(soundOffR, "Sound Off",soundOffStyle))
				{

					PlayerPrefs.SetString("SoundOn","True");
					
					PlayerPrefs.Save();
				}
				
				
				
				if (soundoffads == 0)
				{
				soundoffads =1;
				interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
				}
			}
			//SOUND ON OR OFF
			
			
			
			//MUSIC ON OR OFF
			//MUSIC CONTROLS
			if (PlayerPrefs.GetString("MusicOn") == "True")
			{
			
				if (GUI.Button(musicOnR, "Music On",musicOnStyle))
				{
				
				PlayerPrefs.SetString("MusicOn","False");
					PlayerPrefs.Save();

				}
				
				
				if (musicads == 0)
				{
				musicads =1;
				interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
				}
			}
			else if (PlayerPrefs.GetString("MusicOn") == "False")
			{
			
				if (GUI.Button(musicOffR, "Music Off",musicOffStyle))
				{

					PlayerPrefs.SetString("MusicOn","True");
					
					PlayerPrefs.Save();
				}
				
				if (musicoffads == 0)
				{
				musicoffads =1;
				interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
				}
			}
			//MUSIC ON OR OFF
			
			
			
			//MORE ICON
			if(GUI.Button (moreR, " Earn Online " ,moreStyle))
			{
				
				Application.OpenURL("");
				
				
				if (musicoffads == 0)
				{
				musicoffads =1;
				interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
				}
                
			}
			//MORE ICON
			
			
		}
		
	}
}
