/*
 * Loads two Bible JSON files by matching keys on each line rather than parsing JSON: bible.json
 * fills allBooks with each book's name and verse count per chapter, and NKJV_bible.json fills
 * bookWithText with each chapter's verse text. Books are matched across both lists and the
 * checkbox items only by position, so all three must share one order. The constructor restores
 * checked books from inclusions.txt and then loads both files, and closing the form saves the
 * checks back. The button picks a random checked book, then a chapter and verse within the first
 * file's counts, and reads the text from the second file's data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BibleGen2 {
  public partial class Form1 : Form {
    private Book currentBook;
    private List<Book> allBooks = new List<Book>();
    private Form2 test;
    /// <summary>
    /// Set between a chapters line and its closing bracket in checkLine; verse counts are recorded
    /// only while it is set.
    /// </summary>
    private bool insideChaptersArray = false;
    private List<int> tempNumVerses = new List<int>();
    /// <summary>
    /// checkLineTwo state: set inside a book's chapters array, while insideSecondVersesArray is set
    /// inside one chapter's verses array.
    /// </summary>
    private bool insideSecondChaptersArray = false;
    private List<BookWithVerses> bookWithText = new List<BookWithVerses>();
    private BookWithVerses tempBook = new BookWithVerses();
    private bool insideSecondVersesArray = false;
    private int chapterCounter = 0;
    private Chapter currentChapter;
    private Random rand = new Random();
    /// <summary>
    /// Checkbox indices of books to draw from, kept in step with checkedListBox1 by the ItemCheck
    /// handler.
    /// </summary>
    private List<int> booksToGrabFrom = new List<int>();

    public Form1() {
      InitializeComponent();
      // The handler is attached before the saved checks are restored, so restoring them also fills
      // booksToGrabFrom; readFileOne must run before readFileTwo, which hands allBooks to Form2.
      this.checkedListBox1.ItemCheck += new ItemCheckEventHandler(CheckedListBox1_ItemCheck);
      this.FormClosing += new FormClosingEventHandler(this.Form1_Closing);
      this.getBooksToGetQuotesFrom();
      this.Show();
      this.readFileOne();
      this.readFileTwo();
    }

    /// <summary>
    /// ItemCheck fires before the control's state changes, so e.NewValue is read; the Contains test
    /// keeps an index from being added twice.
    /// </summary>
    private void CheckedListBox1_ItemCheck(object sender, ItemCheckEventArgs e) {
      if (e.NewValue == CheckState.Checked) {
        if (!this.booksToGrabFrom.Contains(e.Index))
          this.booksToGrabFrom.Add(e.Index);
      } else
        this.booksToGrabFrom.Remove(e.Index);
    }

    /// <summary>
    /// Saves checked indices as one comma-separated line, e.g. checks on 0, 1 and 39 give 0,1,39;
    /// with none checked an empty line is written, which on the next start leaves every book
    /// unchecked.
    /// </summary>
    private void Form1_Closing(object sender, CancelEventArgs e) {
      string path = "inclusions.txt";
      using (StreamWriter streamWriter = new StreamWriter(path)) {
        string line = "";
        for (int index = 0; index < this.checkedListBox1.CheckedIndices.Count; ++index)
          line = index >= this.checkedListBox1.CheckedIndices.Count - 1 ? line + this.checkedListBox1.CheckedIndices[index].ToString()
                                                                         : line + this.checkedListBox1.CheckedIndices[index].ToString() + ",";
        streamWriter.WriteLine(line);
        streamWriter.Close();
      }
    }

    /// <summary>
    /// Chapter and verse values are zero-based list indices and are shown plus one.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      if (this.booksToGrabFrom.Count > 0) {
        int randomBookNumber = this.getRandomBookNumber();
        int randomChapterNumber = this.getRandomChapterNumber(randomBookNumber);
        int randomVerseNumber = this.getRandomVerseNumber(randomBookNumber, randomChapterNumber);
        string verseText = "";
        // If the second file has fewer chapters or verses than the first file counts, the lookup
        // throws; the reference and error are shown and the label gets an empty verse.
        try {
          verseText = this.bookWithText[randomBookNumber].chapters[randomChapterNumber].verses[randomVerseNumber];
        } catch (Exception ex) {
          MessageBox.Show("Book: " + this.allBooks[randomBookNumber].name + " RCN: " + (randomChapterNumber + 1).ToString() + " RVN: " + randomVerseNumber.ToString());
          MessageBox.Show(ex.ToString());
        }
        string reference = this.allBooks[randomBookNumber].name + " " + (randomChapterNumber + 1).ToString() + ":" + (randomVerseNumber + 1).ToString();
        // With AutoSize on, MaximumSize makes long verses wrap within 400 by 200 pixels.
        this.label1.MaximumSize = new Size(400, 200);
        this.label1.AutoSize = true;
        this.label1.Text = verseText;
        this.label2.Text = reference;
      } else
        MessageBox.Show("Please check a box for at least 1 book to grab a Bible quote from.");
    }

    /// <summary>
    /// Reads bible.json from the working directory; a missing file or an exception only shows a
    /// message.
    /// </summary>
    public void readFileOne() {
      string path = "bible.json";
      try {
        if (File.Exists(path)) {
          using (StreamReader streamReader = new StreamReader(path)) {
            while (!streamReader.EndOfStream)
              this.checkLine(streamReader.ReadLine());
          }
        } else
          MessageBox.Show("It does not exist!");
      } catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    /// <summary>
    /// An abbr line starts a new book, a book line names it, a chapters line opens the array, each
    /// verses line inside adds one count, and the first ] inside closes the array and stores the
    /// book. A line is handled by the first test it passes, so branch order matters.
    /// </summary>
    public void checkLine(string line) {
      if (line.Contains("abbr")) {
        this.currentBook = new Book();
        // A fresh list per book is needed because the list itself, not a copy, is handed to the
        // book when its array closes.
        this.tempNumVerses = new List<int>();
        this.currentBook.abbr = this.getAbbrev(line);
      } else if (line.Contains("book"))
        this.currentBook.name = this.getBookName(line);
      else if (line.Contains("chapters"))
        this.insideChaptersArray = true;
      else if (line.Contains("verses") && this.insideChaptersArray)
        this.tempNumVerses.Add(Convert.ToInt32(this.getVerses(line)));
      else if (line.Contains("]") && this.insideChaptersArray) {
        this.insideChaptersArray = false;
        this.currentBook.versesPerChapter = this.tempNumVerses;
        this.allBooks.Add(this.currentBook);
      }
    }

    public string getAbbrev(string line) {
      return this.getBySplit("abbr", line);
    }

    public string getBookName(string line) {
      return this.getBySplit("book", line);
    }

    public string getVerses(string line) {
      return this.getBySplit("verses", line);
    }

    /// <summary>
    /// Returns the text between the first pair of quotes after the first colon, e.g. "abbr": "xy",
    /// gives xy, so every value, numbers included, must be quoted.
    /// </summary>
    public string getBySplit(string attribute, string line) {
      return line.Split(':')[1].Split('"')[1];
    }

    public int getRandomBookNumber() {
      int index = this.rand.Next(0, this.booksToGrabFrom.Count);
      return this.booksToGrabFrom[index];
    }

    public int getRandomChapterNumber(int bookNumber) {
      // Random.Next excludes its upper bound, so a book with 50 chapters gives 0 to 49; verses are
      // drawn the same way below.
      return this.rand.Next(0, this.allBooks[bookNumber].versesPerChapter.Count);
    }

    public int getRandomVerseNumber(int bookNumber, int chapterNumber) {
      return this.rand.Next(0, this.allBooks[bookNumber].versesPerChapter[chapterNumber]);
    }

    /// <summary>
    /// After parsing, opens Form2 to compare both files' verse counts per chapter.
    /// </summary>
    public void readFileTwo() {
      try {
        string path = "NKJV_bible.json";
        if (File.Exists(path)) {
          using (StreamReader streamReader = new StreamReader(path)) {
            while (!streamReader.EndOfStream)
              this.checkLineTwo(streamReader.ReadLine());
          }
          this.test = new Form2();
          this.test.debug(this.allBooks, this.bookWithText);
          this.test.Show();
        } else {
          MessageBox.Show("2nd File is in BibleGen2\\BibleGen2\\bin\\Debug ");
        }
      } catch (Exception ex) {
        MessageBox.Show(ex.ToString());
      }
    }

    /// <summary>
    /// A chapters line starts a new book, each verses line inside it opens a new chapter, text
    /// lines add to the latest chapter, a ] inside a verses array closes that chapter, and a ]
    /// outside one closes the book and appends it. The verses-level ] test comes first so each
    /// bracket closes one level.
    /// </summary>
    private void checkLineTwo(string line) {
      if (line.Contains("name") && !this.insideSecondChaptersArray && !this.insideSecondVersesArray) {
        this.getBySplitTwo("name", line);
      } else if (line.Contains("chapters")) {
        this.insideSecondChaptersArray = true;
        this.tempBook = new BookWithVerses();
      } else if (line.Contains("verses") && this.insideSecondChaptersArray) {
        this.insideSecondVersesArray = true;
        this.currentChapter = new Chapter();
        this.tempBook.chapters.Add(this.currentChapter);
      } else if (line.Contains("text") && this.insideSecondVersesArray) {
        // Example: the trimmed line "text": "In the beginning", loses its first 7 characters,
        // leaving a space, quote, text, quote and comma; backslashes are removed, then two
        // characters are cut from each end, giving In the beginning.
        string value = this.getBySplitTwo("text", line);
        Regex backslash = new Regex("\\\\");
        string input = backslash.Replace(value, "");
        input.Trim();
        string verse = input.Substring(2, input.Length - 4);
        this.tempBook.chapters[this.tempBook.chapters.Count - 1].verses.Add(verse);
      } else if (line.Contains("]") && this.insideSecondVersesArray) {
        this.insideSecondVersesArray = false;
        ++this.chapterCounter;
      } else if (line.Contains("]") && !this.insideSecondVersesArray && this.insideSecondChaptersArray) {
        this.insideSecondChaptersArray = false;
        this.chapterCounter = 0;
        this.bookWithText.Add(this.tempBook);
      }
    }

    /// <summary>
    /// Drops the first 7 characters of the trimmed line, which fits a five-letter quoted key and
    /// its colon such as "text":.
    /// </summary>
    public string getBySplitTwo(string attribute, string line) {
      return line.Trim().Substring(7);
    }

    /// <summary>
    /// A missing file is created empty, and an empty file reads as null, which checks every book;
    /// each SetItemChecked raises ItemCheck, which fills booksToGrabFrom.
    /// </summary>
    private void getBooksToGetQuotesFrom() {
      string path = "inclusions.txt";
      if (!File.Exists(path))
        File.Create(path).Dispose();
      using (StreamReader streamReader = new StreamReader(path)) {
        string line;
        if ((line = streamReader.ReadLine()) == null) {
          for (int index = 0; index < this.checkedListBox1.Items.Count; ++index)
            this.checkedListBox1.SetItemChecked(index, true);
        } else {
          string[] indices = line.Split(',');
          for (int index = 0; index < indices.Length; ++index) {
            if (!string.IsNullOrEmpty(indices[index])) {
              int bookIndex = int.Parse(indices[index]);
              if (!this.booksToGrabFrom.Contains(bookIndex))
                this.checkedListBox1.SetItemChecked(bookIndex, true);
            }
          }
        }
        streamReader.Close();
      }
    }

    private void button2_Click(object sender, EventArgs e) {
      // The list is rebuilt directly; the ItemCheck raised by SetItemChecked finds the index
      // already present and does not add it again.
      this.booksToGrabFrom = new List<int>();
      for (int index = 0; index < this.checkedListBox1.Items.Count; ++index) {
        this.booksToGrabFrom.Add(index);
        this.checkedListBox1.SetItemChecked(index, true);
      }
    }

    private void button3_Click(object sender, EventArgs e) {
      // Each uncheck raises ItemCheck, whose Remove does nothing on the emptied list.
      this.booksToGrabFrom = new List<int>();
      for (int index = 0; index < this.checkedListBox1.Items.Count; ++index)
        this.checkedListBox1.SetItemCheckState(index, CheckState.Unchecked);
    }
  }
}
