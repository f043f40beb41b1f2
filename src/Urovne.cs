using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace bludiste
{
    /// <summary>
    /// Třída pro kolekci her, která reprezentuje sérii bludiště.
    /// </summary>
    public class Urovne
    {
        private List<Hra> hry;
        private int uroven;
        private String nazevSerie;
        private int tahyCelkem;
        private int odehranoHer;

        /// <summary>
        /// Getter na aktuální úroveň. Mění se jen metodami série.
        /// </summary>
        public int Uroven { 
            // Zero-based index into the list of games, used by NajdiAktualni.
            get { return uroven; } 
            }

        /// <summary>
        /// Getter a setter na název série.
        /// </summary>
        public String NazevSerie { get { return nazevSerie; } set { nazevSerie = value; } }

        /// <summary>
        /// Getter a setter na celkový počet tahů v rámci série. třeba pouze pro zobrazení.
        /// </summary>
        public int TahyCelkem { get { return tahyCelkem; } set { tahyCelkem = value; } }

        /// <summary>
        /// Getter na počet odehraných her.
        /// </summary>
        public int OdehranoHer { get { return odehranoHer; } }

        /// <summary>
        /// Konstruktor série.
        /// Funguje i pro soubory hry.
        /// </summary>
        /// <param name="nazev">Název série</param>
        public Urovne(string nazev)
        {
            this.hry = new List<Hra>();
            this.nazevSerie = nazev;
            uroven = 0; // default je 0 .Poté se v program nastavuje.
            odehranoHer = 0;
        }

        /// <summary>
        /// Metoda pro restart série.
        /// Počítadla na nulu, každá hra se vrátí do počátečního stavu.
        /// </summary>
        public void Restart()
        {
            tahyCelkem = 0;
            odehranoHer = 0;
            foreach (Hra hra in hry)
            {
                // The level is reset inside the loop, so an empty series keeps its current level.
                hra.Restart();
                uroven = 0;
            }
        }        

        /// <summary>
        /// Metoda pro přidání hry na konec série, pokud její heslo v sérii ještě není.
        /// </summary>
        /// <param name="novaHra">Hra která se mé přidat.</param>
        /// <returns>True, pokud se hru podařilo přidat.</returns>
        public bool PridejHru(Hra novaHra) { if (JeHeslo(novaHra.Heslo)) return false; hry.Add(novaHra); return true; }

        /// <summary>
        /// Vložení hry na danou pozici.
        /// </summary>
        /// <param name="novaHra">Instance hry</param>
        /// <param name="index">index, kam jestli novaHra má jít</param>
        /// <returns>True, pokud se podlařilo novaHra vložit.</returns>
        public bool PridejHru(Hra novaHra, int index) { 
            if (JeHeslo(novaHra.Heslo)) return false;
            try
            {
                // List.Insert throws when the index is outside 0..Count, and that is turned into
                // false.
                hry.Insert(index, novaHra); return true;
            }
            catch { return false; } // index mimo rozsah
        }

        /// <summary>
        /// Metoda, která zdařile přesune hru z pozice na pozici
        /// </summary>
        /// <param name="puvodni">puvodni index</param>
        /// <param name="nova">docil</param>
        /// <returns>True, pokud se to podařilo</returns>
        public bool ZmenitUrovenHry(int puvodni, int nova)
        {
            try
            {
                // Removing first shrinks the list, so "nova" is an index in the shortened list.
                // Moving 0 to 2 in [A,B,C] gives [B,C,A]. A target past the shortened list's end
                // is refused before anything is removed, so no game is lost.
                if (nova < 0 || nova >= hry.Count) return false;
                Hra zamena = hry[puvodni];
                hry.Remove(zamena);
                hry.Insert(nova, zamena);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metoda, která odebírá hru.
        /// </summary>
        /// <param name="odebirana">Odebirana hru.</param>
        /// <returns>True, pokud byla nalezena.</returns>
        public bool OdeberHru(Hra odebirana) { return hry.Remove(odebirana); }
        
        /// <summary>
        /// Getter na konkrétní hry v rámci série.
        /// </summary>
        /// <param name="index">List index hry.</param>
        /// <returns>Konkrétní hru.</returns>
        public Hra NajdiHru(int index) { try { return hry[index]; } catch { return null; } } 

        /// <summary>
        /// Getter na všechna hry v sérii
        /// </summary>
        /// <returns>Pole her</returns>
        public Hra[] VratVsechnyHry() { return hry.ToArray(); }

        /// <summary>
        /// pomocná metoda na postup v sérii
        /// </summary>
        public void ZvysUroven() { uroven++; odehranoHer++; }

        /// <summary>
        /// Metoda, která testuje zda heslo je v seriích
        /// </summary>
        /// <param name="heslo">větší než 2 znaky ideálně.</param>
        /// <returns>True, pokud je heslo v sérii použito.</returns>
        public bool JeHeslo(string heslo) 
        {
            // Blank passwords are never reported as present, so several games can have one.
            if (heslo == null || heslo.Trim() == "") return false;
            for (int i = 0; i < hry.Count; i++)
                if (hry[i].Heslo.ToLower().Trim() == heslo.ToLower().Trim()) return true; 
            return false; 
        }

        /// <summary>
        /// metoda, která v aktuální sérii nastaví úroveň, která odpovídá danému heslu
        /// </summary>
        /// <param name="heslo">heslo které hodlám testovat</param>
        /// <returns>True, pokud byla úroveň nalezena.</returns>
        public bool UrovenPodleHesla(string heslo) { 
            if(heslo == null || heslo.Trim()== "") return false;
            for (int i = 0; i < hry.Count; i++)
                if (hry[i].Heslo.ToLower().Trim() == heslo.ToLower().Trim())
                {
                    // Sets the level to the index of the first game whose password matches.
                    uroven = i; return true;
                }
            return false;
        }

        /// <summary>
        /// Getter na aktuální hru v sérii
        /// </summary>
        /// <returns>Aktuální hru.</returns>
        public Hra NajdiAktualni() { return hry[uroven]; }

        /// <summary>
        /// Metoda, která seřadí hry podle minimálního počtu kroků pomocí porovnávače.
        /// </summary>
        public void SeraditPodlePoctuTahu() { hry.Sort(new PorovnavacHer()); }

        /// <summary>
        /// Metoda, která vrací text pro statistiku tahů za odehrané úrovně.
        /// </summary>
        /// <param name="vcetneNula">True, pokud chceme text vrátit i bez odehrané úrovně.</param>
        /// <returns>Řetězec textu pro zobrazení</returns>
        public string NapisPosledniHry(bool vcetneNula)
        {
            string text = "";
            // The shown count is odehranoHer+1, so it includes the level in progress. For example,
            // 2 finished games read "poslední 3 úrovně".
            if (odehranoHer == 0) text = "poslední úroveň";
            else if (odehranoHer < 4) text = "poslední " + (odehranoHer+1) + " úrovně";
            else text = "posledních " + (odehranoHer+1) + " úrovní"; 
            // With vcetneNula false and nothing finished, an empty string is returned.
            if (vcetneNula || odehranoHer > 0 )
                return "Počet tahů za  " + text + ": " + tahyCelkem;
            return "";
        }
    }
}
