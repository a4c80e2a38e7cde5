using UnityEngine;

public class AnimatorFromInput : MonoBehaviour
{

    Animator animator;

    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void Update()
    {
        // Feeds the "speed" parameter through a 0 to 1 slider every frame.
        float speed = animator.GetFloat("speed");
        speed = GUI.HorizontalSlider(new Rect(10, 10, 100, 20), speed, 0f, 1f);
        animator.SetFloat("speed", speed);
    }
}
