/*
 * Draws a lock-on chain from a gun's muzzle to a target as a row of copies of lock_body spaced
 * body_dis apart. Init gives it the muzzle transform, and Awake hides the template and creates ten
 * copies. UpdateLock does nothing until Init has run; after that it places as many copies as fit
 * and hides the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UILockEffect : MonoBehaviour {

    public GameObject lock_head;
    public GameObject lock_body;
    private Transform gun_mou;

    private float body_dis = 0.3f;
    private List<GameObject> bodyList = new List<GameObject>();

    public void Init(Transform _gun_mou)
    {
        gun_mou = _gun_mou;
    }

    void Awake()
    {
        lock_body.SetActive(false);
        PreLoad();
    }

    void PreLoad()
    {
        for(int i=0;i<10;i++)
        {
            GameObject go = Instantiate(lock_body) as GameObject;
            go.transform.SetParent(this.transform);
            bodyList.Add(go);
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;
        }
    }

    private static int num = 1;

    public void UpdateLock(Vector3 pos, bool isUp)
    {
        if (gun_mou == null)
            return;

        transform.position = pos;
        Vector3 dir = gun_mou.position - transform.position;

        float s1 = Vector3.Dot(dir, Vector3.up);

        float f = Vector3.Angle(dir, Vector3.left);
        if (s1 > 0) f = 360 - f;
        // f is the direction from the muzzle toward pos, measured counterclockwise from +x. A
        // target straight above the muzzle gives dir pointing down at 90 degrees to left, so f is
        // 90 degrees; a target straight below gives 270.
        f = f / 180f * Mathf.PI;

        float dis = Vector3.Distance(gun_mou.position, transform.position);
        // A distance of 1.0 with body_dis 0.3 gives 3 segments, placed 0.3, 0.6 and 0.9 from the
        // muzzle.
        int count = (int)(dis / body_dis);
        for(int i=0;i<count;i++)
        {
            Transform t;
            if (i < bodyList.Count)
            {
                t = bodyList[i].transform;
                t.gameObject.SetActive(true);
            }
            else
            {
                // The pool grows when the chain needs more copies than it holds, and those copies
                // are reused on later calls.
                GameObject go = Instantiate(lock_body) as GameObject;
                t = go.transform;
                t.SetParent(this.transform);
                bodyList.Add(t.gameObject);
            }
            t.localScale = Vector3.one;

            Vector3 p = gun_mou.position + new Vector3(body_dis * Mathf.Cos(f), body_dis * Mathf.Sin(f), 0) * (i + 1);
            t.position = p;
        }

        if (bodyList.Count > count)
        {
            for (int i = count; i < bodyList.Count; i++)
            {
                bodyList[i].SetActive(false);
            }
        }
    }
}
