/*
 * Declares a contract for exposing an array of XNA effects and an array of name strings.
 */
using Microsoft.Xna.Framework.Graphics;

namespace KiloWatt.Base.Graphics
{
    public interface IEffectProvider
    {
        Effect[] Effects { get; }
        string[] EffectNames { get; }
    }
}
