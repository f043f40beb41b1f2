using System.Collections.Generic;

namespace bludiste
{
    /// <summary>
    /// Porovnávač her podle minimálního počtu kroků, aby šlo hry v sérii
    /// seřadit od nejjednodušších po nejsložitější.
    /// </summary>
    internal class PorovnavacHer : Comparer<Hra>
    {
        /// <summary>
        /// Sorts in ascending order of MinKroku. Subtraction is fine for step counts, but it would
        /// overflow for values far apart near int.MinValue and int.MaxValue.
        /// </summary>
        public override int Compare(Hra x, Hra y)
        {
            return x.MinKroku - y.MinKroku;
        }
    }
}
