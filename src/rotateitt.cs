/*
 * Either bobs the object along its local y axis in a looping linear ping-pong tween, or spins it
 * about z every frame.
 */
using UnityEngine;

public enum LocalDirection
{
    X ,Y,Z
}

public enum TransformType
{
    POSITION,
    SCALE,
    ROTATION
}

public class rotateitt : MonoBehaviour {

    public bool ObjMove;
    public float posi;
    public float time;


	// Use this for initialization
	void Start ()
    {
	
        if(ObjMove)
        {
            iTween.MoveFrom(gameObject,iTween.Hash("y",gameObject.transform.localPosition.y + posi,"time",time,"islocal",true,"easetype",iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
        }
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (!ObjMove)
        {
            // Turns a fixed 2 degrees per frame, so the spin speed depends on frame rate.
            transform.Rotate(0,0,-2);
        }
	}
}
