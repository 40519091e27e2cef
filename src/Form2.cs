/*
 * Shows a diagnostic comparison of the two parsed data sets in three lists: verse counts per
 * chapter from the first file, verse-text counts per chapter from the second, and the chapters
 * where they disagree. Books are paired by list position, so allBooks needs at least as many books
 * as bookWithText.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BibleGen2 {
  public partial class Form2 : Form {
    /// <summary>
    /// Collects every chapter's verse count in order, across all books.
    /// </summary>
    private List<int> firstBook = new List<int>();
    private List<int> secondBook = new List<int>();

    public Form2() {
      this.InitializeComponent();
    }

    public void debug(List<Book> allBooks, List<BookWithVerses> bookWithText) {
      for (int bookIndex = 0; bookIndex < allBooks.Count; ++bookIndex) {
        string bookName = allBooks[bookIndex].name;
        for (int chapterIndex = 0; chapterIndex < allBooks[bookIndex].versesPerChapter.Count; ++chapterIndex) {
          int verseCount = allBooks[bookIndex].versesPerChapter[chapterIndex];
          this.firstBook.Add(verseCount);
          // This list shows the zero-based chapter index; the other two lists show one-based
          // numbers.
          string line = bookName + " Chapter #: " + chapterIndex.ToString() + " # of verses: " + verseCount.ToString();
          this.listBox1.Items.Add(line);
        }
      }
      for (int bookIndex = 0; bookIndex < bookWithText.Count; ++bookIndex) {
        string bookName = allBooks[bookIndex].name;
        for (int chapterIndex = 0; chapterIndex < bookWithText[bookIndex].chapters.Count; ++chapterIndex) {
          int chapterNumber = chapterIndex + 1;
          int textCount = bookWithText[bookIndex].chapters[chapterIndex].verses.Count;
          // A chapter that allBooks lacks counts as 0 verses, so it is listed as a mismatch.
          int verseCount = chapterIndex < allBooks[bookIndex].versesPerChapter.Count ? allBooks[bookIndex].versesPerChapter[chapterIndex] : 0;
          string countLine = bookName + " Book Index #: " + bookIndex.ToString() + "Chapter #: " + chapterNumber.ToString() +
                             " # of verses: " + verseCount.ToString();
          string textLine = bookName + " Book Index #: " + bookIndex.ToString() + " Chapter #: " + chapterNumber.ToString() +
                            " # of verses: " + textCount.ToString();
          this.listBox2.Items.Add(textLine);
          // A mismatch adds two lines to listBox3, expected count then parsed count, e.g. 31
          // against 30.
          if (verseCount != textCount) {
            this.listBox3.Items.Add(countLine);
            this.listBox3.Items.Add(textLine);
          }
        }
      }
    }
  }
}
