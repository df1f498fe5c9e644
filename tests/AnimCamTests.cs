/*
 * Checks AnimCam on a camera that Rig.Build makes anew for each test, since xUnit creates a fresh
 * class instance per test, starting at (0, 0, -10) with size 5 and velocity 0.1. Each test sets
 * the public flags, drives frames and asserts the final position, size and flags.
 */
using UnityEngine;
using Xunit;

public class AnimCamTests
{
    private readonly AnimCam _cam = Rig.Build(0.1f);

    private float Size => _cam.GetComponent<Camera>().orthographicSize;

    [Fact]
    public void StartClearsTheTriggerSoFramesMoveNothing()
    {
        // Both flags are set before Start so that an unmoved camera at Rig.Build's spot shows
        // Start cleared them.
        _cam._Anim = _cam._endFase = true;
        _cam.gameObject.SendMessage("Start");
        for (int i = 0; i < 10; i++)
            _cam.gameObject.SendMessage("Update");
        Assert.Equal(new Vector3(0, 0, -10), _cam.transform.position);
        Assert.Equal(5, Size);
    }

    [Fact]
    public void TriggerWithOutClearEasesToTheInitialViewAndSetsOut()
    {
        _cam._Anim = true;
        _cam.gameObject.SendMessage("Update");
        // With velocity 0.1, one frame closes a tenth of each gap: x goes from 0 toward 1 and
        // reaches 0.1, and size goes from 5 toward 4 and reaches 4.9.
        Assert.Equal(0.1f, _cam.transform.position.x, 5);
        Assert.Equal(4.9f, Size, 5);
        Rig.Run(_cam);
        Assert.Equal(_cam._InitialPosition.transform.position, _cam.transform.position);
        Assert.Equal(4, Size);
        Assert.True(_cam._Out);
        Assert.False(_cam._Anim);
    }

    [Fact]
    public void TriggerWithOutSetReachesTheFinalViewIn38FramesAndStaysThere()
    {
        // Starting at the initial view makes the move span the distance of 1 between the two
        // targets.
        _cam.transform.position = _cam._InitialPosition.transform.position;
        _cam._Out = true;
        Assert.Equal(38, Rig.Run(_cam));
        Assert.Equal(_cam._FinalPosition.transform.position, _cam.transform.position);
        Assert.Equal(6, Size);
        Assert.False(_cam._Out);
    }

    [Fact]
    public void EndPhaseReachesItsViewAndClearsEveryFlag()
    {
        _cam._Out = _cam._endFase = true;
        Rig.Run(_cam);
        Assert.Equal(_cam._FinalPositionENDFASE.transform.position, _cam.transform.position);
        Assert.Equal(6, Size);
        Assert.False(_cam._Anim || _cam._endFase || _cam._Out);
    }
}
