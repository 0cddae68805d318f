/*
 * Writes an uncompressed XNB file by hand into a temporary folder, loads it through
 * ContentManager, and checks that the collision reader returns the written points, normals and
 * indices.
 */
namespace KiloWatt.Base.CollisionData
{
    using System.IO;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Xunit;

    public class CollisionDataReaderTest
    {
        [Fact]
        public void LoadsPointsWithTheirNormalsAndIndices()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            // One type reader is declared by its assembly-qualified name with version 0, followed
            // by a count of zero shared resources.
            w.Write7BitEncodedInt(1);
            w.Write("KiloWatt.Base.CollisionData.CollisionDataReader, KiloWatt.Base");
            w.Write(0);
            w.Write7BitEncodedInt(0);
            // Reader index 1 is one-based and selects the single declared reader for the primary
            // object.
            w.Write7BitEncodedInt(1);
            w.Write(2);
            // Two entries, each a point followed by its normal, so (0,1,0) becomes Vector3.Up and
            // (0,0,-1) becomes Vector3.Forward.
            foreach (float f in new float[] { 1, 2, 3, 0, 1, 0, 4, 5, 6, 0, 0, -1 })
                w.Write(f);
            w.Write(3);
            foreach (ushort i in new ushort[] { 0, 1, 1 })
                w.Write(i);
            using (BinaryWriter xnb = new BinaryWriter(File.Create(Path.Combine(folder, "col.xnb"))))
            {
                xnb.Write("XNBd"u8);
                xnb.Write((byte)5);
                xnb.Write((byte)0);
                // Total file size is the 10-byte header (4 magic bytes, the version byte, the
                // flags byte and this int) plus the body.
                xnb.Write(10 + (int)body.Length);
                xnb.Write(body.ToArray());
            }

            CollisionData data = new ContentManager(new GameServiceContainer(), folder).Load<CollisionData>("col");

            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, data.m_points);
            Assert.Equal(new[] { Vector3.Up, Vector3.Forward }, data.m_normals);
            Assert.Equal(new ushort[] { 0, 1, 1 }, data.m_indices);
        }
    }
}
