/*
 * Holds one Perforatory panel in a group that its checkbox enables while ticked, followed by a
 * multiline comment box and a box labelled Badanie wykonał. Both text boxes cap input at 1000
 * characters through MaxLength.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
public class Page9 : System.Windows.Forms.UserControl
{
	#region windows componenet
	public System.Windows.Forms.CheckBox PerforatoryCheck;
	public System.Windows.Forms.GroupBox PerforatoryGroup;
	public Lormebex.Zyly.Perforatory Perforatory;
	private System.Windows.Forms.Label KomentarzLabel;
	/// <summary>
	/// Public, so code outside the page can read or fill the comment text.
	/// </summary>
	public System.Windows.Forms.TextBox Komentarz;
	private System.Windows.Forms.Label BadanieWykonalLabel;
	/// <summary>
	/// Created disabled, so only code sets it.
	/// </summary>
	public System.Windows.Forms.TextBox BadanieWykonal;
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
			this.KomentarzLabel = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.BadanieWykonalLabel = new System.Windows.Forms.Label();
			this.BadanieWykonal = new System.Windows.Forms.TextBox();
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
			// KomentarzLabel
			// 
			this.KomentarzLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.KomentarzLabel.Location = new System.Drawing.Point(0, 284);
			this.KomentarzLabel.Name = "KomentarzLabel";
			this.KomentarzLabel.Size = new System.Drawing.Size(72, 23);
			this.KomentarzLabel.TabIndex = 2;
			this.KomentarzLabel.Text = "Komentarz";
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
			// BadanieWykonalLabel
			// 
			this.BadanieWykonalLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BadanieWykonalLabel.Location = new System.Drawing.Point(0, 403);
			this.BadanieWykonalLabel.Name = "BadanieWykonalLabel";
			this.BadanieWykonalLabel.Size = new System.Drawing.Size(100, 23);
			this.BadanieWykonalLabel.TabIndex = 4;
			this.BadanieWykonalLabel.Text = "Badanie wykonał";
			// 
			// BadanieWykonal
			// 
			this.BadanieWykonal.Enabled = false;
			this.BadanieWykonal.Location = new System.Drawing.Point(104, 400);
			this.BadanieWykonal.MaxLength = 1000;
			this.BadanieWykonal.Multiline = true;
			this.BadanieWykonal.Name = "BadanieWykonal";
			this.BadanieWykonal.Size = new System.Drawing.Size(216, 32);
			this.BadanieWykonal.TabIndex = 6;
			// 
			// Page9
			// 
			this.Controls.Add(this.BadanieWykonal);
			this.Controls.Add(this.BadanieWykonalLabel);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.KomentarzLabel);
			this.Controls.Add(this.PerforatoryCheck);
			this.Controls.Add(this.PerforatoryGroup);
			this.Name = "Page9";
			this.Size = new System.Drawing.Size(592, 432);
			this.PerforatoryGroup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	#endregion
	/// <summary>
	/// Copies the checkbox state to the group, so unticking disables the Perforatory panel again;
	/// this handler does not clear the panel's contents.
	/// </summary>
	private void PerforatoryCheck_CheckedChanged(object sender, EventArgs e)
	{
		PerforatoryGroup.Enabled = PerforatoryCheck.Checked;
	}
}
}
