/*
 * Stores one chapter's verse strings in file order beside a chapter number.
 */
using System.Collections.Generic;

namespace BibleGen2 {
  public class Chapter {
    public int chapterNumber;
    public List<string> verses = new List<string>();
  }
}
