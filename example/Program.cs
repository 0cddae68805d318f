/*
 * Loads a collision asset named by the second argument from the content folder given in the first,
 * then prints each point beside its normal and lists the indices.
 */
namespace KiloWatt.Base.CollisionData
{
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;

    public static class Program
    {
        public static void Main(string[] args)
        {
            CollisionData data = new ContentManager(new GameServiceContainer(), args[0]).Load<CollisionData>(args[1]);
            for (var i = 0; i < data.m_points.Length; i++)
            {
                Console.WriteLine("point " + data.m_points[i] + " normal " + data.m_normals[i]);
            }
            Console.WriteLine("indices: " + string.Join(" ", data.m_indices));
        }
    }
}
