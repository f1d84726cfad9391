// Stand-in for the game: the syringe-apply coroutine and what the plugin reads off it.
using System.Runtime.CompilerServices;

namespace SyringeFirstPerson
{
    public class Damage
    {
        public bool Dead;

        public void SendSetDead(bool mode) => Dead = true;
    }

    public record Owner(Damage Damage);

    public record ItemDataBlock(uint persistentID);

    public record Syringe(ItemDataBlock ItemDataBlock, Owner Owner);

    public class _ApplySyringe_d__18(Syringe syringe)
    {
        public Syringe __4__this = syringe;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool MoveNext() => false;
    }
}
