using System;
using UnityEngine;

namespace PigeonCoopTrails
{
    /// <summary>
    /// Serializable so Unity can show and save these trail settings on the component that holds
    /// them.
    /// </summary>
    [Serializable]
    public class PCTrailRendererData
    {
        public Material TrailMaterial;
        public float Lifetime = 1.0f;
        public Gradient ColorOverLife;
        public AnimationCurve SizeOverLife = new AnimationCurve();
        public float MaterialTileLength;
        public bool StretchToFit;
        public bool UseForwardOverride = false;
        public Vector3 ForwardOverride;
        public bool ForwardOverideRelative = false;
    }
}
