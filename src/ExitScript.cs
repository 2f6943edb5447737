using UnityEngine;
using UnityEngine.UI;

public class ExitScript : MonoBehaviour {
    public Canvas canvas;

    // Use this for initialization
    void Start () {
        // canvas
        canvas.enabled = false;
    }

    void OnToggleClick(Toggle toggle , bool isOn)
    {
        Debug.Log ("ceshi ");
    }

    // Update is called once per frame
    void Update () {
        // canvas
        if (!canvas.enabled && Input.GetKey (KeyCode.Escape)) {
            // GetKey stays true while Escape is held, so this only opens a hidden menu.
            canvas.enabled = true;
        }
    }

    public void MenuCancel () {

        canvas.enabled = false;
    }

    public void Exit () {
        // Application.Quit does nothing when run in the editor.
        Application.Quit ();
    }
}
