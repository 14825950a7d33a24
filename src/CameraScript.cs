/*
 * Switches which of three cameras renders: CamOne and CamTwo toggle their own mode flag and clear
 * the other, and Update re-applies the enabled states every frame from those flags, falling back
 * to cam0.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {

	public Camera cam0, cam1, cam2;
	public bool camMode1, camMode2;    

	// Use this for initialization
	void Start () {
		camMode1 = false;
        camMode2 = false;
	}
	
	public void CamOne () {
		camMode1 = !camMode1;
        camMode2 = false;
	}

    public void CamTwo () {
        camMode2 = !camMode2;
        camMode1 = false;
    }
	// Update is called once per frame
	void Update () {
		// Each later block overrides this default, so if both flags were true, cam2 would win.
		if (camMode1 == false || camMode2 == false) {
			cam0.enabled = true;
		    cam1.enabled = false;
			cam2.enabled = false;
		}
		if (camMode1 == true) {
			cam0.enabled = false;
			cam1.enabled = true;
			cam2.enabled = false;
		}
        if (camMode2 == true) {
            cam0.enabled = false;
            cam1.enabled = false;
            cam2.enabled = true;
        }
	}
}
