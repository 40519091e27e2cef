using System.Windows.Forms;

namespace BibleGen2 {
  public partial class Form2 : Form {
    private ListBox listBox1;
    private ListBox listBox2;
    private ListBox listBox3;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.listBox1 = new ListBox();
      this.listBox2 = new ListBox();
      this.listBox3 = new ListBox();
      this.SuspendLayout();
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(57, 40);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(318, 602);
      this.listBox1.TabIndex = 0;
      this.listBox2.FormattingEnabled = true;
      this.listBox2.Location = new System.Drawing.Point(427, 40);
      this.listBox2.Name = "listBox2";
      this.listBox2.Size = new System.Drawing.Size(330, 602);
      this.listBox2.TabIndex = 1;
      this.listBox3.FormattingEnabled = true;
      this.listBox3.Location = new System.Drawing.Point(816, 40);
      this.listBox3.Name = "listBox3";
      this.listBox3.Size = new System.Drawing.Size(394, 602);
      this.listBox3.TabIndex = 2;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1246, 667);
      this.Controls.Add(this.listBox3);
      this.Controls.Add(this.listBox2);
      this.Controls.Add(this.listBox1);
      this.Name = "Form2";
      this.Text = "Form2";
      this.ResumeLayout(false);
    }
  }
}
