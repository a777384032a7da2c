/*
 * Lays out a page with two Zatoki panels stacked vertically, the second group starting at y 152 so
 * both fit the 296-pixel height. Each group starts disabled and is enabled only while the checkbox
 * overlapping its top edge is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
public class Page7 : System.Windows.Forms.UserControl
{
	#region windows componenet
	/// <summary>
	/// Checkboxes are added to the page's Controls before their groups, which puts them higher in
	/// the z-order so they draw over the group frame instead of under it.
	/// </summary>
	public System.Windows.Forms.CheckBox ZatokiBrzuchCheck;
	public System.Windows.Forms.GroupBox ZatokiBrzuchGroup;
	public System.Windows.Forms.CheckBox ZatokiPlaszczCheck;
	public System.Windows.Forms.GroupBox ZatokiPlaszczGroup;
	public Lormebex.Zyly.Zatoki ZatokiBrzuch;
	public Lormebex.Zyly.Zatoki ZatokiPlaszcz;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	#endregion
	public Page7()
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
			this.ZatokiBrzuchCheck = new System.Windows.Forms.CheckBox();
			this.ZatokiBrzuchGroup = new System.Windows.Forms.GroupBox();
			this.ZatokiBrzuch = new Lormebex.Zyly.Zatoki();
			this.ZatokiPlaszczCheck = new System.Windows.Forms.CheckBox();
			this.ZatokiPlaszczGroup = new System.Windows.Forms.GroupBox();
			this.ZatokiPlaszcz = new Lormebex.Zyly.Zatoki();
			this.ZatokiBrzuchGroup.SuspendLayout();
			this.ZatokiPlaszczGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// ZatokiBrzuchCheck
			// 
			this.ZatokiBrzuchCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZatokiBrzuchCheck.ForeColor = System.Drawing.Color.Green;
			this.ZatokiBrzuchCheck.Location = new System.Drawing.Point(8, -4);
			this.ZatokiBrzuchCheck.Name = "ZatokiBrzuchCheck";
			this.ZatokiBrzuchCheck.Size = new System.Drawing.Size(216, 24);
			this.ZatokiBrzuchCheck.TabIndex = 0;
			this.ZatokiBrzuchCheck.Text = "Zatoki żylne mięśnia brzuchatego";
			this.ZatokiBrzuchCheck.CheckedChanged += new System.EventHandler(this.ZatokiBrzuchCheck_CheckedChanged);
			// 
			// ZatokiBrzuchGroup
			// 
			this.ZatokiBrzuchGroup.Controls.Add(this.ZatokiBrzuch);
			this.ZatokiBrzuchGroup.Enabled = false;
			this.ZatokiBrzuchGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZatokiBrzuchGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZatokiBrzuchGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZatokiBrzuchGroup.Location = new System.Drawing.Point(0, 0);
			this.ZatokiBrzuchGroup.Name = "ZatokiBrzuchGroup";
			this.ZatokiBrzuchGroup.Size = new System.Drawing.Size(592, 144);
			this.ZatokiBrzuchGroup.TabIndex = 1;
			this.ZatokiBrzuchGroup.TabStop = false;
			// 
			// ZatokiBrzuch
			// 
			this.ZatokiBrzuch.Location = new System.Drawing.Point(8, 16);
			this.ZatokiBrzuch.Name = "ZatokiBrzuch";
			this.ZatokiBrzuch.Size = new System.Drawing.Size(576, 120);
			this.ZatokiBrzuch.TabIndex = 0;
			// 
			// ZatokiPlaszczCheck
			// 
			this.ZatokiPlaszczCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZatokiPlaszczCheck.ForeColor = System.Drawing.Color.Green;
			this.ZatokiPlaszczCheck.Location = new System.Drawing.Point(8, 148);
			this.ZatokiPlaszczCheck.Name = "ZatokiPlaszczCheck";
			this.ZatokiPlaszczCheck.Size = new System.Drawing.Size(250, 24);
			this.ZatokiPlaszczCheck.TabIndex = 2;
			this.ZatokiPlaszczCheck.Text = "Zatoki żylne mięśnia płaszczkowatego";
			this.ZatokiPlaszczCheck.CheckedChanged += new System.EventHandler(this.ZatokiPlaszczCheck_CheckedChanged);
			// 
			// ZatokiPlaszczGroup
			// 
			this.ZatokiPlaszczGroup.Controls.Add(this.ZatokiPlaszcz);
			this.ZatokiPlaszczGroup.Enabled = false;
			this.ZatokiPlaszczGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZatokiPlaszczGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZatokiPlaszczGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZatokiPlaszczGroup.Location = new System.Drawing.Point(0, 152);
			this.ZatokiPlaszczGroup.Name = "ZatokiPlaszczGroup";
			this.ZatokiPlaszczGroup.Size = new System.Drawing.Size(592, 144);
			this.ZatokiPlaszczGroup.TabIndex = 3;
			this.ZatokiPlaszczGroup.TabStop = false;
			// 
			// ZatokiPlaszcz
			// 
			this.ZatokiPlaszcz.Location = new System.Drawing.Point(8, 16);
			this.ZatokiPlaszcz.Name = "ZatokiPlaszcz";
			this.ZatokiPlaszcz.Size = new System.Drawing.Size(576, 120);
			this.ZatokiPlaszcz.TabIndex = 0;
			// 
			// Page7
			// 
			this.Controls.Add(this.ZatokiPlaszczCheck);
			this.Controls.Add(this.ZatokiPlaszczGroup);
			this.Controls.Add(this.ZatokiBrzuchCheck);
			this.Controls.Add(this.ZatokiBrzuchGroup);
			this.Name = "Page7";
			this.Size = new System.Drawing.Size(592, 296);
			this.Load += new System.EventHandler(this.Page7_Load);
			this.ZatokiBrzuchGroup.ResumeLayout(false);
			this.ZatokiPlaszczGroup.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion

	private void Page7_Load(object sender,EventArgs e)
	{

	}
	private void ZatokiBrzuchCheck_CheckedChanged(object sender, EventArgs e)
	{
		// Toggles the gastrocnemius sinus panel.
		ZatokiBrzuchGroup.Enabled = ZatokiBrzuchCheck.Checked;
	}
	private void ZatokiPlaszczCheck_CheckedChanged(object sender, EventArgs e)
	{
		ZatokiPlaszczGroup.Enabled = ZatokiPlaszczCheck.Checked;
	}
}
}
