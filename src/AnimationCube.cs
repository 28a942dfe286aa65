using UnityEngine;
using UnityEngine.SceneManagement;

public class AnimationCube : MonoBehaviour {

    public AnimationClip rotorAnimation;
    
    // Start is called before the first frame update
    void Start() {
        // Disabled so the cube stays still until OnClickPlay enables it.
        gameObject.GetComponent<Animation>().enabled = false;
    }

    // Update is called once per frame
    void Update() {

    }

    public void OnClickPlay() {
        gameObject.GetComponent<Animation>().enabled = true;
        // The legacy Animation component only plays clips marked legacy.
        rotorAnimation.legacy = true;
        gameObject.GetComponent<Animation>().Play("rotateCube");
    }
    
}
