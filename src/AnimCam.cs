/*
 * Eases an orthographic camera's position and size toward one of three target objects, a fixed
 * fraction per frame, while _Anim is true. With _endFase set it heads for _FinalPositionENDFASE at
 * _SizeFinal. Otherwise _Out picks the direction: false goes to _InitialPosition at _SizeInitial,
 * true goes to _FinalPosition at _SizeFinal. Each arrival snaps to the target, clears _Anim and
 * flips _Out, so successive triggers alternate in and out.
 */
using UnityEngine;

public class AnimCam : MonoBehaviour
{
    public bool _Anim;
    public bool _Out;
    public bool _endFase;
    public float _SizeInitial;
    public float _SizeFinal;
    /// <summary>
    /// Lerp fraction per frame, so speed depends on frame rate; at 0.1, a gap of 1 shrinks by 0.9
    /// each frame and falls below 0.02 after 38 frames.
    /// </summary>
    public float _velocity;
    public GameObject _InitialPosition;
    public GameObject _FinalPosition;
    public GameObject _FinalPositionENDFASE;

    private void Start()
    {
        // Overrides inspector values for these two flags, but _Out keeps its inspector value.
        _Anim = false;
        _endFase = false;
    }

    private void Update()
    {
        if (_Anim)
        {
            if (_endFase)
            {
                gameObject.GetComponent<Camera>().orthographicSize = Mathf.Lerp(GetComponent<Camera>().orthographicSize, _SizeFinal, _velocity);
                transform.position = Vector3.Lerp(transform.position, _FinalPositionENDFASE.transform.position, _velocity);
                // Only position is tested for arrival, and the size is snapped along with it.
                if ((gameObject.GetComponent<Camera>().transform.position - _FinalPositionENDFASE.transform.position).magnitude < 0.02f)
                {
                    gameObject.GetComponent<Camera>().orthographicSize = _SizeFinal;
                    transform.position = _FinalPositionENDFASE.transform.position;
                    _Anim = false;
                    _endFase = false;
                    _Out = false;
                }
            }
            else
            {
                if (_Out)
                {
                    gameObject.GetComponent<Camera>().orthographicSize = Mathf.Lerp(GetComponent<Camera>().orthographicSize, _SizeFinal, _velocity);
                    transform.position = Vector3.Lerp(transform.position, _FinalPosition.transform.position, _velocity);
                    if ((gameObject.GetComponent<Camera>().transform.position - _FinalPosition.transform.position).magnitude < 0.02f)
                    {
                        gameObject.GetComponent<Camera>().orthographicSize = _SizeFinal;
                        transform.position = _FinalPosition.transform.position;
                        _Anim = false;
                        _Out = false;
                    }
                }
                // Checking _Anim stops an out-move that just finished from starting an in-move in
                // the same frame.
                if (!_Out && _Anim)
                {
                    transform.position = Vector3.Lerp(transform.position, _InitialPosition.transform.position, _velocity);
                    gameObject.GetComponent<Camera>().orthographicSize = Mathf.Lerp(gameObject.GetComponent<Camera>().orthographicSize, _SizeInitial, _velocity);
                    if ((gameObject.GetComponent<Camera>().transform.position - _InitialPosition.transform.position).magnitude < 0.02f)
                    {
                        gameObject.GetComponent<Camera>().orthographicSize = _SizeInitial;
                        transform.position = _InitialPosition.transform.position;
                        _Out = true;
                        _Anim = false;
                    }
                }
            }
        }
    }
}
