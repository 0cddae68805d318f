/*
 * Declares an enum of mesh kinds and a struct pairing a name with one.
 */
namespace KiloWatt.Base.CollisionData
{
    public enum MeshResType
    {
        FULL,
        MED,
        LOW,
        COL,

        NOCOL,
    }

    public struct MeshName
    {
        public string m_name;
        public MeshResType m_resType;
    }
}
