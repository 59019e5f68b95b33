using UnityEngine;

/// <summary>
/// The mission menu. It draws unlock state from the "L2" to "L8" keys and keeps the chosen mission
/// in the "mission" pref.
/// </summary>
public class MissionSelection : MonoBehaviour {
	
	//FOR INTERSTITIAL ADS
	public GameObject interstitial;
	//FOR INTERSTITIAL ADS
	
	//BACKGROUND
	public Texture2D backgrndText;
	public Rect backgrndR;
	//BACKGROUND


	//PANEL 1 
	public Texture2D panel1Text;
	public Rect panel1R;
	
	public GUIStyle mission1DesStyle;
	public Rect mission1DesRl;
	
	public GUIStyle mission2DesStyle;
	public Rect mission2DesRl;
	
	public GUIStyle mission3DesStyle;
	public Rect mission3DesRl;
	
	public GUIStyle mission4DesStyle;
	public Rect mission4DesRl;
	
	public GUIStyle mission5DesStyle;
	public Rect mission5DesRl;
	//PANEL 1

	//PANEL 2
	public Texture2D panel2Text;
	public Rect panel2R;
	//PANEL 2

	//PANEL 3
	public Texture2D panel3Text;
	public Rect panel3R;
	//PANEL 3

	//PANEL 4
	public Texture2D panel4Text;
	public Rect panel4R;
	//PANEL 4

	//PANEL 5
	public Texture2D panel5Text;
	public Rect panel5R;
	//PANEL 5
	
	//PANEL 6
	public Texture2D panel6Text;
	public Rect panel6R;
	//PANEL 6
	
	//PANEL 7
	public Texture2D panel7Text;
	public Rect panel7R;
	//PANEL 7
	
	//PANEL 8
	public Texture2D panel8Text;
	public Rect panel8R;
	//PANEL 8


	//NEXT 
	public GUIStyle nextStyle;
	public Rect nextR;
	//NEXT 


	//PREVIOUS
	public GUIStyle previousStyel;
	public Rect previosR;
	//PREVIOUS


	//UNLOCKS FOR MISSION 1
	public Texture2D unlocked1Tex;
	public Rect unlocked1R;
	//UNLOCKS FOR MISSION 1

	
	//LOCK 2 MISSION LEVEL 
	public Texture2D lock2Text;
	public Rect lock2R;
	//LOCK 2 MISSION LEVEL 


	//UNLOCK 2 MISSION LEVEL
	public Texture2D unlocked2Tex;
	public Rect unlocked2R;
	//UNLOCK 2 MISSION LEVELM

	//LOCK 3 MISSION LEVEL 
	public Texture2D lock3Text;
	public Rect lock3R;
	//LOCK 3 MISSION LEVEL 


	//UNLOCK 3 MISSION LEVEL 
	public Texture2D unlocked3Tex;
	public Rect unlocked3R;
	//UNLOCK 3 MISSION LEVEL 

	//LOCK 4 MISSION LEVEL
	public Texture2D lock4Text;
	public Rect lock4R;
	//LOCK 4 MISION LEVEL 


	//UNLOCK 4 MISSION LEVEL
	public Texture2D unlocked4Tex;
	public Rect unlocked4R;
	//UNLOCK 4 MISSION LEVEL
	
	
	
	//LOCK 5 MISSION LEVEL
	public Texture2D lock5Text;
	public Rect lock5R;
	//LOCK 5 MISION LEVEL 
	
	//LOCK 6 MISSION LEVEL
	public Texture2D lock6Text;
	public Rect lock6R;
	//LOCK 6 MISION LEVEL 
	
	//LOCK 7 MISSION LEVEL
	public Texture2D lock7Text;
	public Rect lock7R;
	//LOCK 7 MISION LEVEL 
	
	//LOCK 8 MISSION LEVEL
	public Texture2D lock8Text;
	public Rect lock8R;
	//LOCK 8 MISION LEVEL 


	//UNLOCK 5 MISSION LEVEL
	public Texture2D unlocked5Tex;
	public Rect unlocked5R;
	//UNLOCK 5 MISSION LEVEL
	
	//UNLOCK 6 MISSION LEVEL
	public Texture2D unlocked6Tex;
	public Rect unlocked6R;
	//UNLOCK 6 MISSION LEVEL
	
	//UNLOCK 7 MISSION LEVEL
	public Texture2D unlocked7Tex;
	public Rect unlocked7R;
	//UNLOCK 7 MISSION LEVEL
	
	//UNLOCK 8 MISSION LEVEL
	public Texture2D unlocked8Tex;
	public Rect unlocked8R;
	//UNLOCK 8 MISSION LEVEL

	//MENU ICON
	public GUIStyle menuStyele;
	public Rect menuR;
	//MENU ICON


	//START MISSION ICON
	public GUIStyle StartStyle;
	public Rect startR;
	//START MISSION ICON
	

	//NUMBER 1 ICON
	public GUIStyle no1Style;
	public Rect no1R;
	//NUMBER 1 ICON

	//NUMBER 2 ICON
	public GUIStyle no2Style;
	public Rect no2R;
	//NUMBER 2 ICON
	
	//NUMBER 3 ICON
	public GUIStyle no3Style;
	public Rect no3R;
	//NUMBER 3 ICON


	//NUMBER 4 ICON
	public GUIStyle no4Style;
	public Rect no4R;
	//NUMBER 4 ICON
	
	
	//NUMBER 5 ICON
	public GUIStyle no5Style;
	public Rect no5R;
	//NUMBER 5 ICON 
	
	//NUMBER 6 ICON
	public GUIStyle no6Style;
	public Rect no6R;
	//NUMBER 6 ICON 
	
	//NUMBER 7 ICON
	public GUIStyle no7Style;
	public Rect no7R;
	//NUMBER 7 ICON 
	
	//NUMBER 8 ICON
	public GUIStyle no8Style;
	public Rect no8R;
	//NUMBER 8 ICON 


	//MISSION BACKGROUND
	public Texture2D missionBGText;
	public Rect missionBGR;
	//MISSION BACKGROUND
	
	//FOR INTERSTITIAL ADS
	public bool check;
	public bool check1;
	public bool check2;
	public bool check3;
	public bool check4;
	public bool check5;
	public bool check6;
	public bool check7;
	public bool check8;
	//FOR INTERSTTITAL ADS
	private float native_height = 800;
	private float native_width = 1280;
	
	/// <summary>
	/// All one-shot ad flags start true on every scene load, so each ad can fire once per visit.
	/// </summary>
	public void Awake()
	{
	//FOR INTERSTITIAL ADS
	check = true;
	check1 = true;
	check2 = true;
	check3 = true;
	check4 = true;
	check5 = true;
	check6 = true;
	check7 = true;
	check8 = true;

	
	//FOR INTERSTITIAL ADS
	
	//FOR MUSICS
	if (PlayerPrefs.GetString("MusicOn") == "True")
		{
			audio.mute = false;
		}
		if (PlayerPrefs.GetString("MusicOn") == "False")
		{
			audio.mute = true;
		}
		
		//FOR MUSICS
			}
	void Start () {
	audio.Play();
	}
	
	
	void Update () {
	// The first Update shows one interstitial on entry, and the flag stops it from repeating each
	// frame.
	if (check)
	{
	check = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
	}
	
	void OnGUI()
	{
		
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0 , 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		//BACKGROUND
		GUI.DrawTexture(backgrndR, backgrndText);
		//BACKGROUND
		
		//PANEL 1
		GUI.DrawTexture(panel1R, panel1Text);
		
		// Panel 1 is always drawn first as the default. A selected mission's panel, drawn later in
		// the same pass, covers it.
		GUI.Label(mission1DesRl,"In This mission You have to kill 10 enemies \nto complete the mission and to unlock next \nmission for further game playing.", mission1DesStyle);	
		
		//PANEL 1
		
		
		//UNLOCKS BACKGROUND OF MISSION 1
		GUI.DrawTexture(unlocked1R, unlocked1Tex);
		//UNLOCKS BACKGROUND OF MISSION 1
		
		//MENU ICON
		if (GUI.Button (menuR,"Back Menu",menuStyele))
		{
				Application.LoadLevel(0);
		}
		//MENU ICON
		
		

		
			
		
		//MISSION UNLOCKS 
		if (PlayerPrefs.GetInt("L2") == 1)
		{
			GUI.DrawTexture(unlocked2R, unlocked2Tex);
		}
		else
		{
			GUI.DrawTexture(lock2R, lock2Text);
		}
		
		if (PlayerPrefs.GetInt("L3") == 1)
		{
			GUI.DrawTexture(unlocked3R, unlocked3Tex);
		}
		else
		{
			GUI.DrawTexture(lock3R, lock3Text);
		}

	if (PlayerPrefs.GetInt("L4") == 1)
		{
			GUI.DrawTexture(unlocked4R, unlocked4Tex);
		}
		else
		{
			GUI.DrawTexture(lock4R, lock4Text);
		}

if (PlayerPrefs.GetInt("L5") == 1)
		{
			GUI.DrawTexture(unlocked5R, unlocked5Tex);
		}
		else
		{
			GUI.DrawTexture(lock5R, lock5Text);
		}
		
if (PlayerPrefs.GetInt("L6") == 1)
		{
			GUI.DrawTexture(unlocked6R, unlocked6Tex);
		}
		else
		{
			GUI.DrawTexture(lock6R, lock6Text);
		}
		
if (PlayerPrefs.GetInt("L7") == 1)
		{
			GUI.DrawTexture(unlocked7R, unlocked7Tex);
		}
		else
		{
			GUI.DrawTexture(lock7R, lock7Text);
		}
		
if (PlayerPrefs.GetInt("L8") == 1)
		{
			GUI.DrawTexture(unlocked8R, unlocked8Tex);
		}
		else
		{
			GUI.DrawTexture(lock8R, lock8Text);
		}
		//MISSION UNLOCKS
		
		
		
		//START MISSION
		if (GUI.Button (startR, "Start Mission",StartStyle))
		{
		
		// Mission 1 needs no unlock key. If "mission" was never set, GetInt returns 0 and Start
		// Mission loads nothing.
		if (PlayerPrefs.GetInt("mission") == 1)
		{

				Application.LoadLevel(2);
		}
		
		// Each later mission needs both the selection and its unlock key, so starting a locked
		// selection does nothing. Mission n loads scene n + 1, for example mission 5 loads scene
		// 6.
		if (PlayerPrefs.GetInt("L2") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 2)
		{

				Application.LoadLevel(3);
		}
		}
		
		if (PlayerPrefs.GetInt("L3") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 3)
		{

				Application.LoadLevel(4);
		}
		}
		
		if (PlayerPrefs.GetInt("L4") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 4)
		{

				Application.LoadLevel(5);
		}
		}
		
		
		if (PlayerPrefs.GetInt("L5") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 5)
		{

				Application.LoadLevel(6);
		}
		}
		
		if (PlayerPrefs.GetInt("L6") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 6)
		{

				Application.LoadLevel(7);
		}
		}
		
		if (PlayerPrefs.GetInt("L7") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 7)
		{

				Application.LoadLevel(8);
		}
		}
		
		if (PlayerPrefs.GetInt("L8") == 1)
		{
		if (PlayerPrefs.GetInt("mission") == 8)
		{

				Application.LoadLevel(9);
		}
		}
		}
		//START MISSION
		

		
		

		//MISSION SELECTION PANEL
		//MISSION 1
		if (PlayerPrefs.GetInt("mission") == 1)
		{
		GUI.DrawTexture(panel1R, panel1Text);

		GUI.Label(mission1DesRl,"In This mission You have to kill 10 enemies \nto complete the mission and to unlock next \nmission for further game playing.", mission1DesStyle);
		}
		//MISSION 1
		
		//MISSION 2
		if (PlayerPrefs.GetInt("mission") == 2)
		{
		GUI.DrawTexture(panel2R, panel2Text);
		
		GUI.Label(mission2DesRl,"In This mission You have to kill 12 enemies \nincluding one enemy tank firing on you to \ncomplete the mission and to unlock next \nmission for further game playing.", mission2DesStyle);
		}
		//MISSION 2
		
		
		//MISSION 3
		if (PlayerPrefs.GetInt("mission") == 3)
		{
		GUI.DrawTexture(panel3R, panel3Text);
		
		GUI.Label(mission3DesRl,"In This mission You have to kill 12 enemies \nincluding two enemy tanks firing on you to \ncomplete the mission and to unlock next \nmission for further game playing.", mission3DesStyle);
		}
		//MISSION 3
		
		
		//MISSION 4
		if (PlayerPrefs.GetInt("mission") == 4)
		{
		GUI.DrawTexture(panel4R, panel4Text);
		
		GUI.Label(mission4DesRl,"In This mission You have to kill 12 enemies \nincluding two enemy tank and  one Heli firing \non you to complete the mission and to unlock \nnext mission for further game playing.", mission4DesStyle);
		}
		//MISSION 4
		
		
		//MISSION 5
		if (PlayerPrefs.GetInt("mission") == 5)
		{
		GUI.DrawTexture(panel5R, panel5Text);
		
		GUI.Label(mission5DesRl,"In This mission You have to kill 12 enemies \nincluding two enemy tank and  two Heli firing \non you to complete the mission and to unlock \nnext mission for further game playing.", mission5DesStyle);
		}
		//MISSION 5
		
		
		//MISSION 6
		if (PlayerPrefs.GetInt("mission") == 6)
		{
		GUI.DrawTexture(panel6R, panel6Text);
		
		// Missions 6 to 8 reuse the mission 5 label rect and style.
		GUI.Label(mission5DesRl,"In This mission You have to kill 13 enemies \nincluding two enemy tank \non you to complete the mission and to unlock \nnext mission for further game playing.", mission5DesStyle);
		}
		//MISSION 6
		
		
		//MISSION 7
		if (PlayerPrefs.GetInt("mission") == 7)
		{
		GUI.DrawTexture(panel7R, panel7Text);
		
		GUI.Label(mission5DesRl,"In This mission You have to kill 11 enemies \nincluding two enemy tank and  two Heli firing \non you to complete the mission and to unlock \nnext mission for further game playing.", mission5DesStyle);
		}
		//MISSION 7
		
		
		
		//MISSION 8
		if (PlayerPrefs.GetInt("mission") == 8)
		{
		GUI.DrawTexture(panel8R, panel8Text);
		
		GUI.Label(mission5DesRl,"In This mission You have to kill 14 enemies \nincluding two enemy tank \non you to complete the mission and to unlock \nnext mission for further game playing.", mission5DesStyle);
		}
		//MISSION 8
		//MISSION SELECTION PANEL
		
		
		//MISSION 1 NUMBER
		if (GUI.Button (no1R,"Mission 1",no1Style))
		{
		// Every mission button has its own one-shot ad flag, paired in reverse: mission 1 uses
		// check8 and mission 8 uses check1.
		if (check8)
		{
		check8 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}

		// A locked mission can still be selected. The lock is only enforced when Start Mission is
		// pressed.
		PlayerPrefs.SetInt("mission", 1);
		}
		//MISSION 1 NUMBER
		
		
		//MISSION 2 NUMBER
		if (GUI.Button (no2R,"Mission 2",no2Style))
		{
		if (check7)
		{
		check7 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 2);
		}
		//MISSION 2 NUMBER
		
		
		//MISSION 3 NUMBER
		if (GUI.Button (no3R,"Mission 3",no3Style))
		{
		if (check6)
		{
		check6 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 3);
		}
		//MISSION 3 ICON
		
		//MISSION 4 NUMBER
		if (GUI.Button (no4R,"Mission 4",no4Style))
		{
		if (check5)
		{
		check5 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 4);
		}
		//MISSION 4 ICON
		
		
		//MISSION 5 NUMBER
		if (GUI.Button (no5R,"Mission 5",no5Style))
		{
		if (check4)
		{
		check4 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 5);
		}
		//MISSION 5 NUMBER
		
		
		//MISSION 6 NUMBER
		if (GUI.Button (no6R,"Mission 6",no6Style))
		{
		if (check3)
		{
		check3 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 6);
		}
		//MISSION 6 NUMBER
		
		
		//MISSION 7 NUMBER
		if (GUI.Button (no7R,"Mission 7",no7Style))
		{
		if (check2)
		{
		check2 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 7);
		}
		//MISSION 7 NUMBER
		
		
		//MISSION 8 NUMBER
		if (GUI.Button (no8R,"Mission 8",no8Style))
		{
		if (check1)
		{
		check1 = false;
	interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		}
		PlayerPrefs.SetInt("mission", 8);
		}
		//MISSION 8 NUMBER
		
		
		if (GUI.Button (no1R,"",no1Style))
		{
			
		}
		
		
	}
}
