using UnityEngine;

namespace PigeonCoopTrails
{
    /// <summary>
    /// One sample along a trail. Its age grows only through Update, so a point that is never
    /// updated reports zero time active.
    /// </summary>
    public class PCTrailPoint
    {
        public Vector3 Forward;
        public Vector3 Position;

        //figure out how long this point exists for
        private float _timeActive = 0;
        private float _distance = 0;
        public int PointNumber;
        public virtual void Update(float deltaTime)
        {
            _timeActive += deltaTime;
        }

        public float TimeActive()
        {
            return _timeActive;
        }

        /// <summary>
        /// The distance is stored exactly as given; the caller decides where the start is.
        /// </summary>
        public void SetDistanceFromStart(float distance)
        {
            _distance = distance;
        }

        public float GetDistanceFromStart()
        {
            return _distance;
        }


    }
}
