/*
 * Deserializes collision data from a content stream: a point count, then that many interleaved
 * position and normal pairs, then an index count and that many 16-bit indices.
 */
namespace KiloWatt.Base.CollisionData
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;

    public class CollisionDataReader : ContentTypeReader<CollisionData>
    {
        protected override CollisionData Read(ContentReader input, CollisionData existingInstance)
        {
            // A new instance is always built, and existingInstance is ignored.
            CollisionData collisionData = new CollisionData();

            int numPoints = input.ReadInt32();
            collisionData.m_points = new Vector3[numPoints];
            collisionData.m_normals = new Vector3[numPoints];
            // Position and normal alternate for each point, so the normals share the points' count
            // and order.
            for (var i = 0; i < numPoints; i++)
            {
                collisionData.m_points[i] = input.ReadVector3();
                collisionData.m_normals[i] = input.ReadVector3();
            }

            int numIndices = input.ReadInt32();
            collisionData.m_indices = new ushort[numIndices];
            for (var i = 0; i < numIndices; i++)
            {
                collisionData.m_indices[i] = input.ReadUInt16();
            }

            return collisionData;
        }
    }
}
