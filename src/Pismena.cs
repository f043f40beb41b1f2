/*
 * Keeps a collection of Pismeno objects and answers position queries against it: whether a
 * coordinate holds a letter's own position (XPozice/YPozice) or its first Cile entry. Adding a
 * letter cross-links it with every stored letter that shows the same Obrazek character, so
 * matching letters learn each other's first Cile point. Restart forwards to every stored letter.
 */
using System.Collections.Generic;

namespace bludiste
{
  public class Pismena
  {
    private List<Pismeno> pismena;

    public Pismena()
    {
      pismena = new List<Pismeno>();
    }

    /// <summary>
    /// Linear scan; when several letters share a position, the earliest added one is returned.
    /// </summary>
    public bool JePismeno(int x, int y, out Pismeno pismeno)
    {
      pismeno = null;
      foreach (Pismeno polozka in pismena)
      {
        if (polozka.XPozice == x && polozka.YPozice == y)
        {
          pismeno = polozka;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Only each letter's first Cile entry is compared, so targets added later by PridejPismeno are
    /// ignored here.
    /// </summary>
    public bool JeCil(int x, int y, out Pismeno pismeno)
    {
      pismeno = null;
      foreach (Pismeno polozka in pismena)
      {
        if (polozka.Cile[0].X == x && polozka.Cile[0].Y == y)
        {
          pismeno = polozka;
          return true;
        }
      }
      return false;
    }

    public bool JeStejnyZnak(char znak, out int[] indexy)
    {
      indexy = null;
      List<int> tmp = new List<int>();
      for (int i = 0; i < pismena.Count; i++)
        if (pismena[i].Obrazek == znak)
        {
          tmp.Add(i);
        }
      // indexy is never null on return; with no match it is an empty array.
      indexy = tmp.ToArray();
      if (indexy.Length > 0)
        return true;
      return false;
    }

    #region Pretizene metody
    public bool JePismeno(int x, int y)
    {
      Pismeno tmp = null;
      return JePismeno(x, y, out tmp);
    }

    public bool JeCil(int x, int y)
    {
      Pismeno tmp = null;
      return JeCil(x, y, out tmp);
    }
    #endregion

    public void PridejPismeno(Pismeno nove)
    {
      int[] indexy = null;
      // The match runs before nove is added, so it never pairs with itself. With two stored 'A'
      // letters, nove gains two targets and each stored one gains one.
      if (JeStejnyZnak(nove.Obrazek, out indexy))
      {
        Pismeno par;
        foreach (var index in indexy)
        {
          par = pismena[index];
          par.PridejCil(nove.Cile[0].X, nove.Cile[0].Y);
          nove.PridejCil(par.Cile[0].X, par.Cile[0].Y);
        }
      }
      pismena.Add(nove);
    }

    public bool OdeberPismeno(Pismeno odebirane)
    {
      return pismena.Remove(odebirane);
    }

    public Pismeno NajdiPismeno(int index)
    {
      return pismena[index];
    }

    public Pismeno[] GetVsePismena()
    {
      // Returns a new array, so changing it leaves the list alone, though its elements are the
      // same objects.
      return pismena.ToArray();
    }

    public void Restart()
    {
      foreach (Pismeno polozka in pismena)
        polozka.Restart();
    }
  }
}
