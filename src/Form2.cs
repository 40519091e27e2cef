using System.Collections.Generic;
using System.Windows.Forms;

namespace BibleGen2 {
  public partial class Form2 : Form {
    private List<int> firstBook = new List<int>();
    private List<int> secondBook = new List<int>();

    public Form2() {
      this.InitializeComponent();
    }

    /// <summary>
    /// Books are matched by list index, so bookWithText must not have more books than allBooks.
    /// </summary>
    public void debug(List<Book> allBooks, List<BookWithVerses> bookWithText) {
      // First pass: lists each chapter's verse count from allBooks, numbered from zero.
      for (int index1 = 0; index1 < allBooks.Count; ++index1) {
        string name1 = allBooks[index1].name;
        for (int index2 = 0; index2 < allBooks[index1].versesPerChapter.Count; ++index2) {
          int num1 = allBooks[index1].versesPerChapter[index2];
          this.firstBook.Add(num1);
          string str = name1 + " Chapter #: " + index2.ToString() + " # of verses: " + num1.ToString();
          this.listBox1.Items.Add(str);
        }
      }
      // Second pass: compares counts with actual texts; chapter numbers here start at one.
      for (int index1 = 0; index1 < bookWithText.Count; ++index1) {
        string name1 = allBooks[index1].name;
        for (int index2 = 0; index2 < bookWithText[index1].chapters.Count; ++index2) {
          int num1 = index2 + 1;
          int num2 = bookWithText[index1].chapters[index2].verses.Count;
          // A chapter that allBooks lacks counts as 0 verses, so it is listed as a mismatch.
          int num3 = index2 < allBooks[index1].versesPerChapter.Count ? allBooks[index1].versesPerChapter[index2] : 0;
          string str1 = name1 + " Book Index #: " + index1.ToString() + "Chapter #: " + num1.ToString() +
                        " # of verses: " + num3.ToString();
          string str2 = name1 + " Book Index #: " + index1.ToString() + " Chapter #: " + num1.ToString() +
                        " # of verses: " + num2.ToString();
          this.listBox2.Items.Add(str2);
          // Only the chapters where the count and the text disagree reach listBox3, each shown as
          // a pair of lines.
          if (num3 != num2) {
            this.listBox3.Items.Add(str1);
            this.listBox3.Items.Add(str2);
          }
        }
      }
    }
  }
}
