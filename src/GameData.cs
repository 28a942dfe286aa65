using UnityEngine;

/// <summary>
/// One entry of the more-apps list, set in the inspector.
/// </summary>
[System.Serializable]
public class GameData {
	public string GameName;
	public Sprite GameLogo1;
	public string GameLink1;
}
