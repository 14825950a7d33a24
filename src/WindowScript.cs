/*
 * Handlers that show or hide the rules window object and open the stored Url.
 */
using UnityEngine;

public class WindowScript : MonoBehaviour {
                                 
    public GameObject rulesWindow;
    public string Url;

	public void Open () {
        rulesWindow.SetActive(true);
	}

    public void Close () {
        rulesWindow.SetActive(false);
    }

    public void OpenLink() {
        Application.OpenURL(Url);
    }

}
