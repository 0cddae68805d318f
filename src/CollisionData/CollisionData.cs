/*
 * Holds collision geometry as points, matching normals, and 16-bit indices.
 */
namespace KiloWatt.Base.CollisionData
{
    using Microsoft.Xna.Framework;

    public class CollisionData
    {
        public Vector3[] m_points;
        public Vector3[] m_normals;
        public ushort[] m_indices;
    }
}
