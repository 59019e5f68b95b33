using UnityEngine;

public class GameMaster : MonoBehaviour {
	
	//ENEMIES KILLED IN THIS MISSION
	public int killed;
	//ENEMIES KILLED IN THIS MISSION
	
	// Update is called once per frame
	void Update () {
	
	// Mission n runs in scene n + 1. Its kill count, as its description says, unlocks mission
	// n + 1; mission 8 has no next.
	int[] kills = {10, 12, 12, 12, 12, 13, 11, 14};
	int mission = Application.loadedLevel - 1;
	if (mission >= 1 && mission <= 7 && killed >= kills[mission - 1] && PlayerPrefs.GetInt("L" + (mission + 1)) != 1)
	{
		PlayerPrefs.SetInt("L" + (mission + 1), 1);
		PlayerPrefs.Save();
	}
	
	}
}
