/*
 * Holds a book's abbreviation, name and a list of verse counts, one entry per chapter in the order
 * added.
 */
using System.Collections.Generic;

namespace BibleGen2 {
  public class Book {
    public List<int> versesPerChapter { get; set; }

    public string abbr { get; set; }

    public string name { get; set; }

    public Book() {
      this.abbr = "";
      this.name = "";
      this.versesPerChapter = new List<int>();
    }

    public void addVerses(int numVerses) {
      this.versesPerChapter.Add(numVerses);
    }
  }
}
