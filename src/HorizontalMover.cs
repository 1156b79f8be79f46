using UnityEngine;

public class HorizontalMover : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // deltaTime keeps speed at 5 units/second regardless of frame rate; moves along local x.
        transform.Translate(new Vector2(5 * Time.deltaTime, 0));
	}
}
