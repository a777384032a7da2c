using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
/// <summary>
/// Last page: perforators panel, a free-text comment of up to 1000 characters, and an examiner
/// field the user cannot edit.
/// </summary>
public class Page9 : System.Windows.Forms.UserControl
{
	#region windows componenet
	public System.Windows.Forms.CheckBox PerforatoryCheck;
	public System.Windows.Forms.GroupBox PerforatoryGroup;
	public Lormebex.Zyly.Perforatory Perforatory;
	private System.Windows.Forms.Label label1;
	public System.Windows.Forms.TextBox Komentarz;
	private System.Windows.Forms.Label label4;
	/// <summary>
	/// A TextBox despite its name; it is created disabled, so only code sets it.
	/// </summary>
	public System.Windows.Forms.TextBox BadanieWykonalCombo;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	#endregion
	public Page9()
	{
		InitializeComponent();
	}
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing &&  components != null )
			components.Dispose();
		base.Dispose( disposing );
	}
	#region Component Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.PerforatoryCheck = new System.Windows.Forms.CheckBox();
			this.PerforatoryGroup = new System.Windows.Forms.GroupBox();
			this.Perforatory = new Lormebex.Zyly.Perforatory();
			this.label1 = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.BadanieWykonalCombo = new System.Windows.Forms.TextBox();
			this.PerforatoryGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// PerforatoryCheck
			// 
			this.PerforatoryCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PerforatoryCheck.ForeColor = System.Drawing.Color.Green;
			this.PerforatoryCheck.Location = new System.Drawing.Point(8, 4);
			this.PerforatoryCheck.Name = "PerforatoryCheck";
			this.PerforatoryCheck.Size = new System.Drawing.Size(88, 24);
			this.PerforatoryCheck.TabIndex = 0;
			this.PerforatoryCheck.Text = "Perforatory";
			this.PerforatoryCheck.CheckedChanged += new System.EventHandler(this.PerforatoryCheck_CheckedChanged);
			// 
			// PerforatoryGroup
			// 
			this.PerforatoryGroup.Controls.Add(this.Perforatory);
			this.PerforatoryGroup.Enabled = false;
			this.PerforatoryGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PerforatoryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PerforatoryGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PerforatoryGroup.Location = new System.Drawing.Point(0, 8);
			this.PerforatoryGroup.Name = "PerforatoryGroup";
			this.PerforatoryGroup.Size = new System.Drawing.Size(592, 264);
			this.PerforatoryGroup.TabIndex = 1;
			this.PerforatoryGroup.TabStop = false;
			// 
			// Perforatory
			// 
			this.Perforatory.Location = new System.Drawing.Point(8, 16);
			this.Perforatory.Name = "Perforatory";
			this.Perforatory.Size = new System.Drawing.Size(576, 240);
			this.Perforatory.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(0, 284);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(72, 280);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(520, 112);
			this.Komentarz.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(0, 403);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 4;
			this.label4.Text = "Badanie wykonał";
			// 
			// BadanieWykonalCombo
			// 
			this.BadanieWykonalCombo.Enabled = false;
			this.BadanieWykonalCombo.Location = new System.Drawing.Point(104, 400);
			this.BadanieWykonalCombo.MaxLength = 1000;
			this.BadanieWykonalCombo.Multiline = true;
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new System.Drawing.Size(216, 32);
			this.BadanieWykonalCombo.TabIndex = 6;
			// 
			// Page9
			// 
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PerforatoryCheck);
			this.Controls.Add(this.PerforatoryGroup);
			this.Name = "Page9";
			this.Size = new System.Drawing.Size(592, 432);
			this.PerforatoryGroup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	#endregion
	private void PerforatoryCheck_CheckedChanged(object sender, EventArgs e)
	{
		// Enabling the group unlocks the perforator details; the comment box stays editable
		// regardless.
		PerforatoryGroup.Enabled = PerforatoryCheck.Checked;
	}
}
}
