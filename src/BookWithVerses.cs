/*
 * Pairs a book name with its chapters of verse text.
 */
using System.Collections.Generic;

namespace BibleGen2 {
  public class BookWithVerses {
    public List<Chapter> chapters = new List<Chapter>();
    public string name;
  }
}
