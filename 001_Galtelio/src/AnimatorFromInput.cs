using UnityEngine;

public class AnimatorFromInput : MonoBehaviour
{

    Animator animator;

    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void OnGUI()
    {
        // Feeds the "speed" parameter through a 0 to 1 slider on every GUI pass.
        float speed = animator.GetFloat("speed");
        speed = GUI.HorizontalSlider(new Rect(10, 10, 100, 20), speed, 0f, 1f);
        animator.SetFloat("speed", speed);
    }
}
