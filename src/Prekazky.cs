/*
 * Stores Prekazka objects in a list and answers queries by grid position. Lookups scan the list in
 * insertion order, and the border filter drops entries on the outer ring of a sirka by vyska grid.
 */
using System;
using System.Collections.Generic;

namespace bludiste {
    public class Prekazky {
        private List<Prekazka> prekazky;

        public Prekazky() {
            prekazky = new List<Prekazka>();
        }

        /// <summary>
        /// When several entries share a cell, the first one added is returned; prekazka stays null
        /// if none match.
        /// </summary>
        public Boolean JePrekazka(Int32 x, Int32 y, out Prekazka prekazka) {
            prekazka = null;
            foreach (var p in prekazky) {
                if (p.X == x && p.Y == y) {
                    prekazka = p;
                    return true;
                }
            }
            return false;
        }

        public Boolean JePrekazka(Int32 x, Int32 y) {
            Prekazka p = null;
            return this.JePrekazka(x, y, out p);
        }

        public void PridejPrekazku(Prekazka nova) {
            prekazky.Add(nova);
        }

        /// <summary>
        /// Removes only the first entry equal to odebirana and returns false when none exists.
        /// </summary>
        public Boolean OdeberPrekazku(Prekazka odebirana) {
            return prekazky.Remove(odebirana);
        }

        public Prekazka[] GetVsePrekazky() {
            return prekazky.ToArray();
        }

        public Prekazka[] GetPrekazkyBezOkraje(Int32 sirka, Int32 vyska) {
            List<Prekazka> pr = new List<Prekazka>();
            foreach (var p in prekazky) {
                // Example: with sirka 5 and vyska 4, cells with X of 0 or 4, or Y of 0 or 3, are
                // left out.
                if (p.X != 0 && p.Y != 0 && p.X != sirka - 1 && p.Y != vyska - 1) {
                    pr.Add(p);
                }
            }
            return pr.ToArray();
        }
    }
}
