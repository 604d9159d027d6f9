/*
 * Looks up named attachment transforms on a character. The render object, or this transform when
 * there is none, is the default when no name is given.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno
{
    public class Attachpoints : MonoBehaviour
    {
        [Serializable]
        public class Point
        {
            public string name;
            public Transform point;
            public bool isBone;

            public Point() { }
            public Point(string n, Transform p, bool ib)
            {
                name = n;
                point = p;
                isBone = ib;
            }
        }

        private Transform mRenderObject;

        public List<Point> points = new List<Point>();

        private void Awake()
        {
            // Found once here; Find returns it for an empty name, so Find relies on Awake having
            // run.
            mRenderObject = RenderObjectTool.Find(gameObject);
            if (null == mRenderObject)
            {
                mRenderObject = transform;
            }
        }

        public Transform Find(string apName)
        {
            if(apName.Length == 0)
            {
                return mRenderObject;
            }

            // Returns the first point whose name compares equal, or null when none does; a
            // repeated name after the first is never reached.
            for (int i = 0; i < points.Count; ++i)
            {
                if (string.Compare(points[i].name, apName) == 0)
                {
                    return points[i].point;
                }
            }
            return null;
        }
    }
}
