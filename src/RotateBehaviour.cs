using UnityEngine;

public class RotateBehaviour : MonoBehaviour {

	public Vector3 RotationAmount;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// RotationAmount is in degrees per second, so (0,0,90) turns a quarter turn each second at
		// any frame rate.
		this.transform.Rotate( RotationAmount * Time.deltaTime );
	}
}
