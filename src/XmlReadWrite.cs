/*
 * Saves a series of games to an XML file and loads one back, rebuilding each game through the same
 * checking Hra methods used elsewhere. Ulozit writes a root serie holding identifikace (name, id)
 * and urovne, with one uroven per game: number, minimum steps, encoded password, obstacles,
 * letters and figure. Nacist expects exactly that order and those child counts, and stops with a
 * message at the first mismatch. Both sides pack positions as X*10+Y and keep passwords in the
 * three-characters-per-letter form that the Hra constructor decodes.
 */
using System;
using System.Xml;
using System.IO;

namespace bludiste
{
    class XmlReadWrite
    {
        /// <summary>
        /// Konstruktor pro write a read třídu.
        /// </summary>
        public XmlReadWrite() { 

        }

        /// <summary>
        /// Metoda, která zapíše a uloží sérii do souboru.
        /// </summary>
        /// <param name="nazevSerie">Název série.</param>
        /// <param name="idCislo">Identifikační číslo série.</param>
        /// <param name="urovneHry">Instance her převedené na pole.</param>
        /// <param name="nazevSouboru">Název ukládaného souboru.</param>
        /// <param name="hlaska">výstupní proměnná s chybou</param>
        /// <returns>True, pokud se uložení povedlo</returns>
        public bool Ulozit(string nazevSerie, int idCislo, Hra[] urovneHry, string nazevSouboru, out string hlaska)
        {
            string xmlstring =
               @"<?xml version='1.0' encoding='utf-8'?>";
            // The declaration plus this single root are the two document nodes that Nacist's first
            // structure check counts.
            xmlstring += "<serie></serie>";
            // create Document
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlstring);
            XmlElement identifikace = doc.CreateElement("identifikace");
            XmlElement nazev = doc.CreateElement("nazev");
            nazev.InnerText = nazevSerie;
            XmlElement id = doc.CreateElement("id");
            id.InnerText = idCislo + "";
            identifikace.AppendChild(nazev);
            identifikace.AppendChild(id);
            doc.DocumentElement.AppendChild(identifikace);
            //
            XmlElement urovne = doc.CreateElement("urovne");
            for (int seznamIndex = 0; seznamIndex < urovneHry.Length; seznamIndex++)
            {
                Hra hra = urovneHry[seznamIndex];
                XmlElement uroven = doc.CreateElement("uroven");
                XmlElement uroven_nazev = doc.CreateElement("nazev");
                // The level number is 1-based and follows the array order; Nacist requires the
                // same running number.
                uroven_nazev.InnerText = (seznamIndex + 1) + "";
                XmlElement uroven_kroky = doc.CreateElement("kroky");
                uroven_kroky.InnerText = hra.MinKroku + "";
                XmlElement uroven_heslo = doc.CreateElement("heslo");
                // ZakodujHeslo emits three characters per password character, which is why Nacist
                // checks that the length divides by three.
                uroven_heslo.InnerText = hra.ZakodujHeslo(); // heslo se ukládá zakódované, aby nebylo v souboru čitelné
                uroven.AppendChild(uroven_nazev);
                uroven.AppendChild(uroven_kroky);
                uroven.AppendChild(uroven_heslo);
                // překážky
                XmlElement urovne_prekazky = doc.CreateElement("prekazky");
                // Border walls are left out because a new Hra builds them itself, and
                // PridejPrekazku on load would refuse the already occupied border cells.
                foreach (Prekazka prekazka in hra.GetPrekazkyBezOkraje())
                {
                    XmlElement urovne_prekazky_prekazka = doc.CreateElement("prekazka");
                    XmlElement urovne_prekazky_prekazka_souradnice = doc.CreateElement("souradnice");
                    // For example, X=3, Y=7 is stored as 37 and read back as 37/10=3 and 37%10=7.
                    // The split only recovers Y for values 0 to 9.
                    int xy = prekazka.X * 10 + prekazka.Y;
                    urovne_prekazky_prekazka_souradnice.InnerText = xy + "";
                    XmlElement urovne_prekazky_prekazka_obrazek = doc.CreateElement("obrazek");
                    // This empty element still has to be written, because Nacist rejects an
                    // obstacle that does not have exactly two children.
                    urovne_prekazky_prekazka_obrazek.InnerText = ""; // zatím nevyužito
                    urovne_prekazky_prekazka.AppendChild(urovne_prekazky_prekazka_souradnice);
                    urovne_prekazky_prekazka.AppendChild(urovne_prekazky_prekazka_obrazek);
                    urovne_prekazky.AppendChild(urovne_prekazky_prekazka);
                }
                uroven.AppendChild(urovne_prekazky);
                // písmena
                XmlElement urovne_pismena = doc.CreateElement("pismena");
                foreach (Pismeno pismeno in hra.Kvadriky.GetVsePismena())
                {
                    XmlElement urovne_pismena_pismeno = doc.CreateElement("pismeno");
                    XmlElement urovne_pismena_pismeno_jmeno = doc.CreateElement("jmeno");
                    urovne_pismena_pismeno_jmeno.InnerText = pismeno.Obrazek + "";
                    XmlElement urovne_pismena_pismeno_start = doc.CreateElement("start");
                    urovne_pismena_pismeno_start.InnerText = (pismeno.XStart * 10 + pismeno.YStart) + "";
                    XmlElement urovne_pismena_pismeno_cil = doc.CreateElement("cil");
                    // Only the first target is written, so any targets added later with PridejCil
                    // are not stored in the file.
                    urovne_pismena_pismeno_cil.InnerText = (pismeno.Cile[0].X * 10 + pismeno.Cile[0].Y) + "";
                    urovne_pismena_pismeno.AppendChild(urovne_pismena_pismeno_jmeno);
                    urovne_pismena_pismeno.AppendChild(urovne_pismena_pismeno_start);
                    urovne_pismena_pismeno.AppendChild(urovne_pismena_pismeno_cil);
                    urovne_pismena.AppendChild(urovne_pismena_pismeno);
                }
                uroven.AppendChild(urovne_pismena);
                // panáček
                XmlElement urovne_panacek = doc.CreateElement("panacek");
                XmlElement urovne_panacek_start = doc.CreateElement("start");
                // Postavicka is read without a null check, and this code runs before the try
                // block. A game with no figure therefore throws out of Ulozit instead of setting
                // hlaska.
                urovne_panacek_start.InnerText = (hra.Postavicka.StartX * 10 + hra.Postavicka.StartY) + "";
                urovne_panacek.AppendChild(urovne_panacek_start);
                uroven.AppendChild(urovne_panacek);
                urovne.AppendChild(uroven);
            }
            doc.DocumentElement.AppendChild(urovne);
            // save file
            try
            {
                // Only saving is guarded. Any exception from writing the file becomes the message
                // and a false result.
                doc.Save(nazevSouboru);
                hlaska = "";
                return true;
            }
            catch (Exception e)
            {
                hlaska = "Uložená vytvořené série her do souboru se nezdařil. " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// metoda pro načtení série
        /// </summary>
        /// <param name="soubor">název otevíraného souboru</param>
        /// <param name="sirka">šířka herního pole</param>
        /// <param name="vyska">výška herního pole</param>
        /// <param name="hry">výstupní objekt obsahující instanci série!</param>
        /// <param name="hlaska">výstupní proměnná s chybou</param>        
        /// <param name="id">identifikační číslo série</param>
        /// <returns>True, pokud se načtení povedlo</returns>
        public bool Nacist(string soubor, int sirka, int vyska, out Urovne hry, out int id, out string hlaska)
        {
            // The out values are set first because every return path must assign them. After a
            // failure part-way through, hry holds the games added so far.
            hry = new Urovne("");
            hlaska = "";
            id = 0;
            try
            {
                // načítání atd
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched while loading.
                doc.XmlResolver = null;
                if (!File.Exists(soubor)) { hlaska = "Soubor " + soubor + " nebyl nalezen."; return false; }
                doc.Load(soubor);
                // kontrola struktury
                if (doc.ChildNodes.Count != 2 || doc.LastChild.ChildNodes.Count != 2)
                { hlaska = "Hlavní struktura souboru neodpovídá."; return false; }
                XmlNodeList listHlavni = doc.LastChild.ChildNodes;
                if (listHlavni[0].Name != "identifikace" || listHlavni[1].Name != "urovne")
                { hlaska = "Hlavní struktura souboru neodpovídá předpokladu."; return false; }
                XmlNode identifikace = listHlavni[0];
                if (identifikace.ChildNodes.Count != 2) { hlaska = "Záhlaví série není validní"; return false; }
                string jmeno = identifikace.ChildNodes[0].InnerText;
                // This replaces the placeholder series with one carrying the stored name. Games
                // are added to it as each level validates.
                hry = new Urovne(jmeno);
                if (!Int32.TryParse(identifikace.ChildNodes[1].InnerText, out id))
                { hlaska = "Identifikační číslo série nebylo rozpoznáno."; return false; }
                // úrovně
                XmlNode urovne = listHlavni[1];
                int poradi = 1;
                foreach (XmlNode uroven in urovne.ChildNodes)
                {
                    // The six children are read by position in the order Ulozit writes them:
                    // number, steps, password, obstacles, letters, figure.
                    if (uroven.ChildNodes.Count != 6) { hlaska = "Struktura " + poradi + ". hry neodpovídá předpokladu."; return false; }
                    if (uroven.ChildNodes[0].InnerText != poradi + "") { hlaska = "Číslo hry číslo " + poradi + " neodpovídá předpokládanému číslu."; return false; }
                    int kroku = 0;
                    if (!Int32.TryParse(uroven.ChildNodes[1].InnerText, out kroku)) { hlaska = "Minmimální počet tahů hry " + poradi + " není číslo."; return false; }
                    string hesloZakodovane = uroven.ChildNodes[2].InnerText;
                    if (hesloZakodovane.Length % 3 != 0) { hlaska = "Heslo hry číslo " + poradi + " neodpovídá předpokládanému tvaru."; return false; }
                    // A throwaway 0×0 game only decodes the password. Its border loops do nothing
                    // for that size. JeHeslo compares trimmed, lower-cased text and ignores empty
                    // passwords, so duplicates are caught before the real game is built.
                    if (hry.JeHeslo(new Hra(0, 0, hesloZakodovane, true, 0).Heslo)) { hlaska = "Heslo hry číslo " + poradi + " je již jako heslo v sérii použito."; return false; }
                    // The real game gets the requested size, its own border and the decoded
                    // password.
                    Hra novaHra = new Hra(sirka, vyska, hesloZakodovane, true, kroku);
                    // překážky
                    XmlNode prekazky = uroven.ChildNodes[3];
                    foreach (XmlNode prekazka in prekazky.ChildNodes)
                    {
                        if (prekazka.ChildNodes.Count != 2)
                        { hlaska = "Struktura zápisu některé z překážek ve hře číslo " + poradi + " neodpovídá předpokladu."; return false; }
                        int souradnice = 0;
                        if (!Int32.TryParse(prekazka.ChildNodes[0].InnerText, out souradnice))
                        { hlaska = "Poloha některé z překážek ve hře číslo " + poradi + " není číslem."; return false; }
                        // PridejPrekazku refuses cells outside the board or already taken.
                        // Obstacles are loaded before letters so that later letter checks see
                        // them.
                        if (!novaHra.PridejPrekazku(souradnice / 10, souradnice % 10))
                        { hlaska = "Některou překážku ve hře číslo " + poradi + " nebylo možno umístit. Zřejmě je již toto políčko obsazené."; return false; }
                    }
                    // písmena
                    XmlNode pismena = uroven.ChildNodes[4];
                    foreach (XmlNode pismeno in pismena.ChildNodes)
                    {
                        if (pismeno.ChildNodes.Count != 3) { hlaska = "Struktura zápisu některého z písmen ve hře číslo " + poradi + " neodpovídá předpokladu."; return false; }
                        string znak = pismeno.ChildNodes[0].InnerText;
                        // A letter must be exactly one character, since only znak[0] is kept.
                        if (znak.Length != 1) { hlaska = "Zobrazovaný znak některého z písmen ve hře číslo " + poradi + " neodpovídá předpokladu."; return false; }
                        int souradnice = 0;
                        int cil = 0;
                        if (!Int32.TryParse(pismeno.ChildNodes[1].InnerText, out souradnice))
                        { hlaska = "Starovní poloha některého z písmen ve hře číslo " + poradi + " není číslem."; return false; }
                        if (!Int32.TryParse(pismeno.ChildNodes[2].InnerText, out cil))
                        { hlaska = "Cílová poloha některého z písmen ve hře číslo " + poradi + " není číslem."; return false; }
                        // PridejPismeno refuses starts or targets on the border or on occupied
                        // cells. For example, a start of 12 and a target of 45 become (1,2) and
                        // (4,5).
                        if (!novaHra.PridejPismeno(souradnice / 10, souradnice % 10, cil / 10, cil % 10, znak[0]))
                        { hlaska = "Některé písmeno ve hře číslo " + poradi + " nebylo možno umístit. Zřejmě je již toto políčko obsazené."; return false; }
                    }
                    // panáček
                    XmlNode panacek = uroven.ChildNodes[5];
                    if (panacek.ChildNodes.Count != 1)
                    { hlaska = "Struktura zápisu postavičky ve hře číslo " + poradi + " neodpovídá předpokladu."; return false; }
                    int poloha = 0;
                    if (!Int32.TryParse(panacek.ChildNodes[0].InnerText, out poloha))
                    { hlaska = "Starovní poloha postavičky ve hře číslo " + poradi + " není číslem."; return false; }
                    // The figure is placed last, because VlozPanacka checks against the obstacles
                    // and letters already loaded and accepts only one figure per game.
                    if (!novaHra.VlozPanacka(poloha / 10, poloha % 10))
                    { hlaska = "Postavičku ve hře číslo " + poradi + " nebylo možno umístit. Zřejmě je již toto políčko obsazené."; return false; }
                    poradi++;
                    // This add succeeds because the same decoded password was already checked at
                    // the duplicate test above.
                    hry.PridejHru(novaHra);
                }
            }
            catch (Exception e)
            {
                // Malformed XML from Load, and any other failure, ends here with the exception
                // text as the message.
                hlaska = e.Message;
                return false;
            }
            return true;
        }
    }
}
