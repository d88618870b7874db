/*
 * Spins its object 2° per frame about the negative z axis; z only sets the axis direction, cycling
 * from -10 to -360.
 */
using UnityEngine;

public class Loading : MonoBehaviour
{
    /// <summary>
    /// 配图旋转
    /// </summary>
    private int z;
    private float speed;

    void Awake()
    {
        z = 0;
        speed = 2f;
    }

    void Update()
    {
        if (z == -360)
        {
            z = 0;
        }
        z -= 10;
        transform.Rotate(new Vector3(0, 0, z), speed);
    }

}
