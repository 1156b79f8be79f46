/*
 * Runs a nitro meter from 0 to 1: N or startNos fires it, a coroutine pushes the car forward while
 * it drains, and idle time refills it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CarExtras : MonoBehaviour {

	public GameObject nos;
	public Image nosSprite;

	private bool isNosStarted = false;
	private float nosAmount = 0f;

	void Start () {
		
	}

	public void startNos() {
		if(!isNosStarted && nosAmount>0.05f) {
		nos.SetActive (true);
		isNosStarted = true;
		StartCoroutine (nosFunc ());
		}
	}

	void Update () {
		if(Input.GetKeyUp(KeyCode.N) && !isNosStarted && nosAmount>0.05f) {
			nos.SetActive (true);
			isNosStarted = true;
			StartCoroutine(nosFunc());
		}
		if (isNosStarted) {
			if (nosAmount <= 0f) {
				nosAmount = 0f;
				isNosStarted = false;
				nos.SetActive (false);
				
			}
			// At 0.05 per second, a full meter lasts about 20 seconds.
			nosAmount -= 0.05f * Time.deltaTime;
		} else {
			// Refills at 0.01 per second, so empty to full takes 100 seconds.
			nosAmount += Time.deltaTime*0.01f;
			if(nosAmount>1f) {
				nosAmount=1f;
			}
		}
		nosSprite.fillAmount = nosAmount;

	}
	

	IEnumerator nosFunc() {
		Debug.Log ("Isnosstarted"+isNosStarted);
		if (isNosStarted) {
			// Every 0.1 seconds adds forward acceleration, then restarts itself until the flag
			// clears.
			yield return new WaitForSeconds (0.1f);
			GetComponent<Rigidbody> ().AddForce (gameObject.transform.forward * 40f, ForceMode.Acceleration);
			Debug.Log ("Nossing");
			StartCoroutine("nosFunc");
		}
	}
}
