using UnityEngine;
using UnityEngine.SceneManagement;



/// <summary>
/// Behind the developer panel's Exit button: leaves the developer scene for the game.
/// </summary>
public class DoorToDeveloperScene : MonoBehaviour {

	private static DoorToDeveloperScene _instance;
	public static DoorToDeveloperScene Instance
	{
		get { return _instance; }
	}

	public string gameSceneName = string.Empty;

	public void Awake()
	{
		_instance = this;
	}

	/// <summary>
	/// OldGUI survives scene loads, so developer mode is turned off first, or the developer panel
	/// would keep drawing over the game.
	/// </summary>
	public void GoToGame()
	{
		OldGUI.Instance.isDeveloperMode = false;
		SceneManager.LoadScene(gameSceneName);
	}
}
