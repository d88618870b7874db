using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
    /// <summary>
    /// Holds the per-path cache of transformed swim points; Instance creates one shared copy on
    /// first access, so the cache lives as long as that instance.
    /// </summary>
    public class MathManager
    {
        private static MathManager m_instance;

        private Dictionary<string, Vector3[]> m_listArrayTransformPoints = new Dictionary<string, Vector3[]>();

        public static MathManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new MathManager();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Bit 0 of cbMask mirrors x and bit 1 mirrors y, both about zero, after the offset is
        /// added. For example, (3,4) with offsetX 1 and cbMask 3 gives (-4,-4). An empty path
        /// yields an empty array, and nothing here is cached.
        /// </summary>
        public Vector3[] GetTransformPoints(List<Vector3> path, byte cbMask, float offsetX, float offsetY)
        {
            List<Vector3> points = new List<Vector3>();
            int flipX = cbMask & 1;
            int flipY = cbMask & 2;
            for (int i = 0, isize = path.Count; i < isize; i++)
            {
                Vector3 pointTemp = path[i];
                pointTemp.x = offsetX != 0 ? pointTemp.x + offsetX : pointTemp.x;
                pointTemp.y = offsetY != 0 ? pointTemp.y + offsetY : pointTemp.y;
                pointTemp.x = flipX == 1 ? -pointTemp.x : pointTemp.x;
                pointTemp.y = flipY == 2 ? -pointTemp.y : pointTemp.y;
                points.Add(pointTemp);
            }
            return points.ToArray();
        }

        /// <summary>
        /// Results are cached under "arrayIndex_arrayPathIndex" only, so a later call with the same
        /// indices gets the first result whatever m_target or listFishPathData it passes.
        /// </summary>
        public Vector3[] GetTransformPoints(int arrayIndex, int arrayPathIndex, ArrayPathData m_target, List<FishPathData> listFishPathData)
        {
            string key = arrayIndex.ToString() + "_" + arrayPathIndex;
            if (m_listArrayTransformPoints.ContainsKey(key))
            {
                return m_listArrayTransformPoints[key];
            }

            // m_pathIndex must be a valid index into listFishPathData.
            List<Vector3> nodeData = listFishPathData[m_target.m_pathIndex].m_nodeData;
            List<Vector3> points = new List<Vector3>();
            Vector3 rotatePoint1 = Vector3.zero;
            float rad1 = 0;

            // Only positive angles rotate, so zero or negative angles skip that step.
            // m_rotatePoint must hold three '|'-separated floats, such as "1|2|0".
            if (m_target.m_rotateAngle > 0)
            {
                string[] rotatePoint = m_target.m_rotatePoint.Split('|');
                rotatePoint1 = new Vector3(float.Parse(rotatePoint[0]), float.Parse(rotatePoint[1]), float.Parse(rotatePoint[2]));
                // Degrees to radians: 90 becomes PI/2.
                rad1 = m_target.m_rotateAngle * Mathf.PI / 180;
            }

            Vector3 rotatePoint2 = Vector3.zero;
            float rad2 = 0;
            if (m_target.m_rotateAngle2 > 0)
            {
                string[] rotatePoint = m_target.m_rotatePoint2.Split('|');
                rotatePoint2 = new Vector3(float.Parse(rotatePoint[0]), float.Parse(rotatePoint[1]), float.Parse(rotatePoint[2]));
                rad2 = m_target.m_rotateAngle2 * Mathf.PI / 180;
            }

            Vector3 rotatePoint3 = Vector3.zero;
            float rad3 = 0;
            if (m_target.m_rotateAngle3 > 0)
            {
                string[] rotatePoint = m_target.m_rotatePoint3.Split('|');
                rotatePoint3 = new Vector3(float.Parse(rotatePoint[0]), float.Parse(rotatePoint[1]), float.Parse(rotatePoint[2]));
                rad3 = m_target.m_rotateAngle3 * Mathf.PI / 180;
            }

            for (int i = 0, isize = nodeData.Count; i < isize; i++)
            {
                Vector3 pointTemp = nodeData[i];

                // m_handleOrder picks the step order: 1 is flip, offset, rotate; 2 is flip,
                // rotate, offset; 3 is offset, flip, rotate; 4 is offset, rotate, flip; 5 is
                // rotate, offset, flip; 6 is rotate, flip, offset. Any other value keeps the node
                // unchanged. The order matters because mirroring and rotating do not commute with
                // the offset.
                if (m_target.m_handleOrder == 1 || m_target.m_handleOrder == 2)
                {
                    // Mirrors about the plane at m_flipX. With m_flipX 5, an x of 2 becomes 8.
                    pointTemp.x = m_target.m_bFlipX ? 2 * m_target.m_flipX - pointTemp.x : pointTemp.x;
                    pointTemp.y = m_target.m_bFlipY ? 2 * m_target.m_flipY - pointTemp.y : pointTemp.y;
                    pointTemp.z = m_target.m_bFlipZ ? 2 * m_target.m_flipZ - pointTemp.z : pointTemp.z;

                    if (m_target.m_handleOrder == 1)
                    {
                        pointTemp.x = pointTemp.x + m_target.m_offsetX;
                        pointTemp.y = pointTemp.y + m_target.m_offsetY;
                        pointTemp.z = pointTemp.z + m_target.m_offsetZ;

                        if (m_target.m_rotateAngle > 0)
                        {
                            // The three rotations always run in order 1, 2, 3, and each one is
                            // about its own pivot and plane.
                            pointTemp = RotatePoint(pointTemp, rotatePoint1, rad1, m_target.m_rotatePlane);
                        }
                        if (m_target.m_rotateAngle2 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint2, rad2, m_target.m_rotatePlane2);
                        }

                        if (m_target.m_rotateAngle3 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint3, rad3, m_target.m_rotatePlane3);
                        }
                    }
                    else
                    {
                        if (m_target.m_rotateAngle > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint1, rad1, m_target.m_rotatePlane);
                        }
                        if (m_target.m_rotateAngle2 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint2, rad2, m_target.m_rotatePlane2);
                        }

                        if (m_target.m_rotateAngle3 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint3, rad3, m_target.m_rotatePlane3);
                        }

                        pointTemp.x = pointTemp.x + m_target.m_offsetX;
                        pointTemp.y = pointTemp.y + m_target.m_offsetY;
                        pointTemp.z = pointTemp.z + m_target.m_offsetZ;
                    }
                }
                else if (m_target.m_handleOrder == 3 || m_target.m_handleOrder == 4)
                {
                    pointTemp.x = pointTemp.x + m_target.m_offsetX;
                    pointTemp.y = pointTemp.y + m_target.m_offsetY;
                    pointTemp.z = pointTemp.z + m_target.m_offsetZ;

                    if (m_target.m_handleOrder == 3)
                    {
                        pointTemp.x = m_target.m_bFlipX ? 2 * m_target.m_flipX - pointTemp.x : pointTemp.x;
                        pointTemp.y = m_target.m_bFlipY ? 2 * m_target.m_flipY - pointTemp.y : pointTemp.y;
                        pointTemp.z = m_target.m_bFlipZ ? 2 * m_target.m_flipZ - pointTemp.z : pointTemp.z;

                        if (m_target.m_rotateAngle > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint1, rad1, m_target.m_rotatePlane);
                        }
                        if (m_target.m_rotateAngle2 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint2, rad2, m_target.m_rotatePlane2);
                        }

                        if (m_target.m_rotateAngle3 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint3, rad3, m_target.m_rotatePlane3);
                        }
                    }
                    else
                    {
                        if (m_target.m_rotateAngle > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint1, rad1, m_target.m_rotatePlane);
                        }
                        if (m_target.m_rotateAngle2 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint2, rad2, m_target.m_rotatePlane2);
                        }

                        if (m_target.m_rotateAngle3 > 0)
                        {
                            pointTemp = RotatePoint(pointTemp, rotatePoint3, rad3, m_target.m_rotatePlane3);
                        }

                        pointTemp.x = m_target.m_bFlipX ? 2 * m_target.m_flipX - pointTemp.x : pointTemp.x;
                        pointTemp.y = m_target.m_bFlipY ? 2 * m_target.m_flipY - pointTemp.y : pointTemp.y;
                        pointTemp.z = m_target.m_bFlipZ ? 2 * m_target.m_flipZ - pointTemp.z : pointTemp.z;
                    }
                }
                else if (m_target.m_handleOrder == 6 || m_target.m_handleOrder == 5)
                {
                    if (m_target.m_rotateAngle > 0)
                    {
                        pointTemp = RotatePoint(pointTemp, rotatePoint1, rad1, m_target.m_rotatePlane);
                    }
                    if (m_target.m_rotateAngle2 > 0)
                    {
                        pointTemp = RotatePoint(pointTemp, rotatePoint2, rad2, m_target.m_rotatePlane2);
                    }

                    if (m_target.m_rotateAngle3 > 0)
                    {
                        pointTemp = RotatePoint(pointTemp, rotatePoint3, rad3, m_target.m_rotatePlane3);
                    }

                    if (m_target.m_handleOrder == 6)
                    {
                        pointTemp.x = m_target.m_bFlipX ? 2 * m_target.m_flipX - pointTemp.x : pointTemp.x;
                        pointTemp.y = m_target.m_bFlipY ? 2 * m_target.m_flipY - pointTemp.y : pointTemp.y;
                        pointTemp.z = m_target.m_bFlipZ ? 2 * m_target.m_flipZ - pointTemp.z : pointTemp.z;

                        pointTemp.x = pointTemp.x + m_target.m_offsetX;
                        pointTemp.y = pointTemp.y + m_target.m_offsetY;
                        pointTemp.z = pointTemp.z + m_target.m_offsetZ;
                    }
                    else
                    {
                        pointTemp.x = pointTemp.x + m_target.m_offsetX;
                        pointTemp.y = pointTemp.y + m_target.m_offsetY;
                        pointTemp.z = pointTemp.z + m_target.m_offsetZ;

                        pointTemp.x = m_target.m_bFlipX ? 2 * m_target.m_flipX - pointTemp.x : pointTemp.x;
                        pointTemp.y = m_target.m_bFlipY ? 2 * m_target.m_flipY - pointTemp.y : pointTemp.y;
                        pointTemp.z = m_target.m_bFlipZ ? 2 * m_target.m_flipZ - pointTemp.z : pointTemp.z;
                    }
                }


                points.Add(pointTemp);
            }

            // The stored array itself is returned, so a caller that writes into it changes what
            // every later call for this key receives.
            m_listArrayTransformPoints.Add(key, points.ToArray());
            return m_listArrayTransformPoints[key];
        }

        /// <summary>
        /// Rotates P counterclockwise by rad about A in one plane: 1 is XY, 2 is XZ, 3 is YZ. The
        /// third axis is left as it is. For example, P (1,0,0) about the origin by PI/2 in plane 1
        /// gives (0,1,0).
        /// </summary>
        private Vector3 RotatePoint(Vector3 P, Vector3 A, float rad, int plane)
        {
            if (plane == 1)
            {
                float x = (P.x - A.x) * Mathf.Cos(rad) - (P.y - A.y) * Mathf.Sin(rad) + A.x;
                float y = (P.x - A.x) * Mathf.Sin(rad) + (P.y - A.y) * Mathf.Cos(rad) + A.y;
                return new Vector3(x, y, P.z);
            }
            else if (plane == 2)
            {
                float x = (P.x - A.x) * Mathf.Cos(rad) - (P.z - A.z) * Mathf.Sin(rad) + A.x;
                float z = (P.x - A.x) * Mathf.Sin(rad) + (P.z - A.z) * Mathf.Cos(rad) + A.z;
                return new Vector3(x, P.y, z);
            }
            else if (plane == 3)
            {
                float y = (P.y - A.y) * Mathf.Cos(rad) - (P.z - A.z) * Mathf.Sin(rad) + A.y;
                float z = (P.y - A.y) * Mathf.Sin(rad) + (P.z - A.z) * Mathf.Cos(rad) + A.z;
                return new Vector3(P.x, y, z);
            }

            // Any plane value other than 1, 2 or 3 returns Vector3.zero, which collapses the point
            // to the origin.
            return Vector3.zero;
        }
    }
