using UnityEngine;
using UnityEngine.SceneManagement;



public class Loading : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Replaces this scene; "Loader" must be listed in the build settings.
        Application.LoadLevel("Loader");
	}
	// Update is called once per frame
	void Update () {
		
	}
}
