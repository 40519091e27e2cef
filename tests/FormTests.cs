/*
 * Each test runs Form1 against data files in its own temporary folder, made the process's current
 * folder, so every relative file name here resolves there. The constructor copies the shipped
 * files in and switches folders. Dispose closes leftover forms, restores the folder and deletes
 * it. Tests click buttons by control name and read labels and ticks. WriteData can replace the
 * shipped files with small generated ones whose counts and texts are chosen to hit a case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BibleGen2.Tests {
  /// <summary>
  /// Drives Form1 as Program.Main builds it, in a temp folder that holds the shipped data files.
  /// One class, because the current folder is shared by the whole process.
  /// </summary>
  public class FormTests : IDisposable {
    /// <summary>
    /// A random name per instance keeps tests apart, because each test gets a fresh instance and so
    /// its own constructor and Dispose.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Saved before the switch so Dispose can put it back.
    /// </summary>
    private readonly string startFolder = Environment.CurrentDirectory;

    public FormTests() {
      Directory.CreateDirectory(this.folder);
      // Copied from the test output folder, so Form1 finds them by relative name once the current
      // folder changes.
      foreach (string name in new[] { "bible.json", "NKJV_bible.json" })
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(this.folder, name));
      Environment.CurrentDirectory = this.folder;
    }

    public void Dispose() {
      // ToList takes a snapshot first, because closing a form removes it from OpenForms while it
      // is being enumerated; closing happens before the delete, since a close can still write
      // inclusions.txt.
      foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        form.Close();
      Environment.CurrentDirectory = this.startFolder;
      Directory.Delete(this.folder, true);
    }

    /// <summary>
    /// The text is written as is, for example "0,4"; null keeps whatever inclusions.txt already
    /// holds, so a later start reads what the last close saved.
    /// </summary>
    private Form1 Start(string inclusions) {
      if (inclusions != null)
        File.WriteAllText("inclusions.txt", inclusions);
      return new Form1();
    }

    private static CheckedListBox Books(Form1 form) {
      return (CheckedListBox) form.Controls["checkedListBox1"];
    }

    private static int[] Ticked(Form1 form) {
      return Books(form).CheckedIndices.Cast<int>().ToArray();
    }

    private static void Click(Form1 form, string button) {
      ((Button) form.Controls[button]).PerformClick();
    }

    /// <summary>
    /// Writes both data files in the line form that Form1 reads: counts are the verse counts of
    /// bible.json, texts the number of verse texts per chapter, each "Book C:V said \"go\".".
    /// </summary>
    private static void WriteData(params (string name, int[] counts, int[] texts)[] books) {
      List<string> one = new List<string> { "[" };
      List<string> two = new List<string> { "[" };
      foreach (var book in books) {
        one.AddRange(new[] { "{\"abbr\": \"x\",", "\"book\": \"" + book.name + "\",", "\"chapters\": [" });
        // Counts { 2, 2 } give two chapter lines, each with "verses" set to "2".
        one.AddRange(book.counts.Select(count => "{\"verses\": \"" + count + "\"},"));
        one.Add("]},");
        two.AddRange(new[] { "{\"name\": \"" + book.name + "\",", "\"chapters\": [" });
        for (int chapter = 0; chapter < book.texts.Length; ++chapter) {
          two.Add("{\"verses\": [");
          // The C# escapes put \"go\" into the file, which Form1 must show as said "go".
          for (int verse = 0; verse < book.texts[chapter]; ++verse)
            two.AddRange(new[] { "{", "\"text\": \"" + book.name + " " + (chapter + 1) + ":" + (verse + 1) + " said \\\"go\\\".\",", "\"verse\": \"1\"}," });
          two.Add("]},");
        }
        two.Add("]},");
      }
      File.WriteAllLines("bible.json", one.Concat(new[] { "]" }));
      File.WriteAllLines("NKJV_bible.json", two.Concat(new[] { "]" }));
    }

    [Fact]
    public void StartTicksTheSavedBooksOrAllWithoutAFile() {
      Assert.Equal(new[] { 0, 4 }, Ticked(this.Start("0,4")));
      File.Delete("inclusions.txt");
      // With no file, all 66 books start ticked.
      Assert.Equal(Enumerable.Range(0, 66), Ticked(this.Start(null)));
    }

    [Fact]
    public void GetRandomVerseShowsATickedBookFromTheShippedFiles() {
      Form1 form = this.Start("1");
      Click(form, "button1");
      Assert.Equal("Exodus 1:1", form.Controls["label2"].Text);
      Assert.Equal("Exodus 1:1 sample text.", form.Controls["label1"].Text);
    }

    [Fact]
    public void ClosingSavesTheTicksForTheNextStart() {
      Form1 form = this.Start("0,4");
      // Adds index 39 to the saved 0 and 4, which the close must write back as "0,4,39".
      Books(form).SetItemChecked(39, true);
      form.Close();
      Assert.Equal(new[] { "0,4,39" }, File.ReadAllLines("inclusions.txt"));
      form = this.Start(null);
      Assert.Equal(new[] { 0, 4, 39 }, Ticked(form));
      // With nothing ticked the saved line is empty, and the next start ticks nothing.
      Click(form, "button3");
      form.Close();
      Assert.Equal(new[] { "" }, File.ReadAllLines("inclusions.txt"));
      Assert.Empty(Ticked(this.Start(null)));
    }

    [Fact]
    public void CheckAllThenUntickingLeavesOnlyTheTickedBookToPick() {
      Form1 form = this.Start(null);
      Click(form, "button3");
      Assert.Empty(Ticked(form));
      Click(form, "button2");
      Assert.Equal(66, Ticked(form).Length);
      for (int index = 0; index < 66; ++index)
        Books(form).SetItemChecked(index, index == 1);
      for (int click = 0; click < 20; ++click) {
        Click(form, "button1");
        Assert.Equal("Exodus 1:1", form.Controls["label2"].Text);
      }
    }

    [Fact]
    public void TheTextShownMatchesItsReferenceAcrossChapters() {
      // Two chapters of two verses, with counts and texts agreeing, so all four references can
      // come up; matching label1 to label2 shows text and reference come from the same verse.
      WriteData(("Genesis", new[] { 2, 2 }, new[] { 2, 2 }));
      Form1 form = this.Start("0");
      for (int click = 0; click < 20; ++click) {
        Click(form, "button1");
        Assert.Contains(form.Controls["label2"].Text, new[] { "Genesis 1:1", "Genesis 1:2", "Genesis 2:1", "Genesis 2:2" });
        Assert.Equal(form.Controls["label2"].Text + " said \"go\".", form.Controls["label1"].Text);
      }
    }

    [Fact]
    public void StartOpensTheCheckWindowListingChaptersWhoseTextsFallShortOrHaveNoCount() {
      // Genesis chapter 2 counts 2 verses but holds 1 text; Exodus chapter 2 holds a text with no
      // count, shown as 0. Each chapter 1 matches and is not listed.
      WriteData(("Genesis", new[] { 1, 2 }, new[] { 1, 1 }), ("Exodus", new[] { 1 }, new[] { 1, 1 }));
      this.Start("0");
      Form2 check = Application.OpenForms.OfType<Form2>().Single();
      Assert.Equal(new[] { "Genesis Book Index #: 0Chapter #: 2 # of verses: 2", "Genesis Book Index #: 0 Chapter #: 2 # of verses: 1",
                           "Exodus Book Index #: 1Chapter #: 2 # of verses: 0", "Exodus Book Index #: 1 Chapter #: 2 # of verses: 1" },
                   ((ListBox) check.Controls["listBox3"]).Items.Cast<string>());
    }
  }
}
