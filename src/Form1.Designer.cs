using System.Windows.Forms;

namespace BibleGen2 {
  public partial class Form1 : Form {
    private Button button1;
    private Label label1;
    private Label label2;
    private MenuStrip menuStrip1;
    private CheckedListBox checkedListBox1;
    private Button button2;
    private Button button3;
    private ListBox listBox1;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.button1 = new Button();
      this.label1 = new Label();
      this.label2 = new Label();
      this.menuStrip1 = new MenuStrip();
      this.checkedListBox1 = new CheckedListBox();
      this.button2 = new Button();
      this.button3 = new Button();
      this.listBox1 = new ListBox();
      this.SuspendLayout();
      this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
      this.button1.Location = new System.Drawing.Point(263, 446);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(150, 59);
      this.button1.TabIndex = 0;
      this.button1.Text = "Get random verse";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
      this.label1.Location = new System.Drawing.Point(127, 93);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(138, 24);
      this.label1.TabIndex = 1;
      this.label1.Text = "Click the button";
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
      this.label2.Location = new System.Drawing.Point(131, 299);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(134, 17);
      this.label2.TabIndex = 2;
      this.label2.Text = "Verse Number Here";
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(1770, 24);
      this.menuStrip1.TabIndex = 3;
      this.menuStrip1.Text = "menuStrip1";
      this.checkedListBox1.FormattingEnabled = true;
      this.checkedListBox1.Items.AddRange(new object[66] {
                  (object) "Genesis",
                  (object) "Exodus",
                  (object) "Leviticus",
                  (object) "Numbers",
                  (object) "Deuteronomy",
                  (object) "Joshua",
                  (object) "Judges",
                  (object) "Ruth",
                  (object) "1 Samuel",
                  (object) "2 Samuel",
                  (object) "1 Kings",
                  (object) "2 Kings",
                  (object) "1 Chronicles",
                  (object) "2 Chronicles",
                  (object) "Ezra",
                  (object) "Nehemiah",
                  (object) "Esther",
                  (object) "Job",
                  (object) "Psalms",
                  (object) "Proverbs",
                  (object) "Ecclesiastes",
                  (object) "Song of Solomon (or Song of Songs)",
                  (object) "Isaiah",
                  (object) "Jeremiah",
                  (object) "Lamentations",
                  (object) "Ezekiel",
                  (object) "Daniel",
                  (object) "Hosea",
                  (object) "Joel",
                  (object) "Amos",
                  (object) "Obadiah",
                  (object) "Jonah",
                  (object) "Micah",
                  (object) "Nahum",
                  (object) "Habakkuk",
                  (object) "Zephaniah",
                  (object) "Haggai",
                  (object) "Zechariah",
                  (object) "Malachi",
                  (object) "Matthew",
                  (object) "Mark",
                  (object) "Luke",
                  (object) "John",
                  (object) "Acts of the Apostles",
                  (object) "Romans",
                  (object) "1 Corinthians",
                  (object) "2 Corinthians",
                  (object) "Galatians",
                  (object) "Ephesians",
                  (object) "Philippians",
                  (object) "Colossians",
                  (object) "1 Thessalonians",
                  (object) "2 Thessalonians",
                  (object) "1 Timothy",
                  (object) "2 Timothy",
                  (object) "Titus",
                  (object) "Philemon",
                  (object) "Hebrews",
                  (object) "James",
                  (object) "1 Peter",
                  (object) "2 Peter",
                  (object) "1 John",
                  (object) "2 John",
                  (object) "3 John",
                  (object) "Jude",
                  (object) "Revelation"
                });
      this.checkedListBox1.Location = new System.Drawing.Point(674, 93);
      this.checkedListBox1.Name = "checkedListBox1";
      this.checkedListBox1.Size = new System.Drawing.Size(390, 574);
      this.checkedListBox1.TabIndex = 4;
      this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
      this.button2.Location = new System.Drawing.Point(684, 37);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(116, 50);
      this.button2.TabIndex = 5;
      this.button2.Text = "Check All";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
      this.button3.Location = new System.Drawing.Point(854, 37);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(161, 50);
      this.button3.TabIndex = 6;
      this.button3.Text = "Uncheck All";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(1143, 41);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(615, 628);
      this.listBox1.TabIndex = 7;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1770, 706);
      this.Controls.Add(this.listBox1);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.checkedListBox1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Form1";
      this.Text = "Form1";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
