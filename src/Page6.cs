/*
 * Builds a page of two vein panels, each a ZylaPiszczelowa control inside a group box that starts
 * disabled. A green bold checkbox sits over each group's top edge. Each checkbox's CheckedChanged
 * handler copies its Checked state to its own group's Enabled, so a panel stays disabled until its
 * box is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
public class Page6 : System.Windows.Forms.UserControl
{
	#region windows componenet
	/// <summary>
	/// Each checkbox is a child of the page, not of its group, so disabling the group never
	/// disables the checkbox that re-enables it.
	/// </summary>
	public System.Windows.Forms.CheckBox ZylaPiszczeloweCheck;
	public System.Windows.Forms.GroupBox ZylaPiszczelowegroup;
	public Lormebex.Zyly.ZylaPiszczelowa ZylyPiszczelowePrzednie;
	public System.Windows.Forms.CheckBox ZylyStrzalkoweCheck;
	public Lormebex.Zyly.ZylaPiszczelowa ZylyStrzalkowe;
	public System.Windows.Forms.GroupBox ZylyStrzalkoweGroup;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	#endregion
	public Page6()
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
			this.ZylaPiszczeloweCheck = new System.Windows.Forms.CheckBox();
			this.ZylaPiszczelowegroup = new System.Windows.Forms.GroupBox();
			this.ZylyPiszczelowePrzednie = new Lormebex.Zyly.ZylaPiszczelowa();
			this.ZylyStrzalkoweCheck = new System.Windows.Forms.CheckBox();
			this.ZylyStrzalkoweGroup = new System.Windows.Forms.GroupBox();
			this.ZylyStrzalkowe = new Lormebex.Zyly.ZylaPiszczelowa();
			this.ZylaPiszczelowegroup.SuspendLayout();
			this.ZylyStrzalkoweGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// ZylaPiszczeloweCheck
			// 
			this.ZylaPiszczeloweCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylaPiszczeloweCheck.ForeColor = System.Drawing.Color.Green;
			this.ZylaPiszczeloweCheck.Location = new System.Drawing.Point(8, -4);
			this.ZylaPiszczeloweCheck.Name = "ZylaPiszczeloweCheck";
			this.ZylaPiszczeloweCheck.Size = new System.Drawing.Size(176, 24);
			this.ZylaPiszczeloweCheck.TabIndex = 0;
			this.ZylaPiszczeloweCheck.Text = "Żyły piszczelowe przednie";
			this.ZylaPiszczeloweCheck.CheckedChanged += new System.EventHandler(this.ZylaPiszczeloweCheck_CheckedChanged);
			// 
			// ZylaPiszczelowegroup
			// 
			this.ZylaPiszczelowegroup.Controls.Add(this.ZylyPiszczelowePrzednie);
			this.ZylaPiszczelowegroup.Enabled = false;
			this.ZylaPiszczelowegroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZylaPiszczelowegroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylaPiszczelowegroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZylaPiszczelowegroup.Location = new System.Drawing.Point(0, 0);
			this.ZylaPiszczelowegroup.Name = "ZylaPiszczelowegroup";
			this.ZylaPiszczelowegroup.Size = new System.Drawing.Size(592, 192);
			this.ZylaPiszczelowegroup.TabIndex = 1;
			this.ZylaPiszczelowegroup.TabStop = false;
			// 
			// ZylyPiszczelowePrzednie
			// 
			this.ZylyPiszczelowePrzednie.Location = new System.Drawing.Point(8, 16);
			this.ZylyPiszczelowePrzednie.Name = "ZylyPiszczelowePrzednie";
			this.ZylyPiszczelowePrzednie.Size = new System.Drawing.Size(576, 168);
			this.ZylyPiszczelowePrzednie.TabIndex = 0;
			// 
			// ZylyStrzalkoweCheck
			// 
			this.ZylyStrzalkoweCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylyStrzalkoweCheck.ForeColor = System.Drawing.Color.Green;
			this.ZylyStrzalkoweCheck.Location = new System.Drawing.Point(8, 196);
			this.ZylyStrzalkoweCheck.Name = "ZylyStrzalkoweCheck";
			this.ZylyStrzalkoweCheck.Size = new System.Drawing.Size(124, 24);
			this.ZylyStrzalkoweCheck.TabIndex = 2;
			this.ZylyStrzalkoweCheck.Text = "Żyły strzałkowe";
			this.ZylyStrzalkoweCheck.CheckedChanged += new System.EventHandler(this.ZylyStrzalkoweCheck_CheckedChanged);
			// 
			// ZylyStrzalkoweGroup
			// 
			this.ZylyStrzalkoweGroup.Controls.Add(this.ZylyStrzalkowe);
			this.ZylyStrzalkoweGroup.Enabled = false;
			this.ZylyStrzalkoweGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZylyStrzalkoweGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylyStrzalkoweGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZylyStrzalkoweGroup.Location = new System.Drawing.Point(0, 200);
			this.ZylyStrzalkoweGroup.Name = "ZylyStrzalkoweGroup";
			this.ZylyStrzalkoweGroup.Size = new System.Drawing.Size(592, 192);
			this.ZylyStrzalkoweGroup.TabIndex = 3;
			this.ZylyStrzalkoweGroup.TabStop = false;
			// 
			// ZylyStrzalkowe
			// 
			this.ZylyStrzalkowe.Location = new System.Drawing.Point(8, 16);
			this.ZylyStrzalkowe.Name = "ZylyStrzalkowe";
			this.ZylyStrzalkowe.Size = new System.Drawing.Size(576, 168);
			this.ZylyStrzalkowe.TabIndex = 0;
			// 
			// Page6
			// 
			this.Controls.Add(this.ZylyStrzalkoweCheck);
			this.Controls.Add(this.ZylyStrzalkoweGroup);
			this.Controls.Add(this.ZylaPiszczeloweCheck);
			this.Controls.Add(this.ZylaPiszczelowegroup);
			this.Name = "Page6";
			this.Size = new System.Drawing.Size(592, 392);
			this.Load += new System.EventHandler(this.Page6_Load);
			this.ZylaPiszczelowegroup.ResumeLayout(false);
			this.ZylyStrzalkoweGroup.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Wired to Load but empty.
	/// </summary>
	private void Page6_Load(object sender,EventArgs e)
	{

	}
	private void ZylaPiszczeloweCheck_CheckedChanged(object sender, EventArgs e)
	{
		// Unticking only disables the group; the panel keeps whatever values it already holds.
		ZylaPiszczelowegroup.Enabled = ZylaPiszczeloweCheck.Checked;
	}
	/// <summary>
	/// Wired to the peroneal checkbox; it toggles the peroneal group.
	/// </summary>
	private void ZylyStrzalkoweCheck_CheckedChanged(object sender, EventArgs e)
	{
		ZylyStrzalkoweGroup.Enabled = ZylyStrzalkoweCheck.Checked;
	}
}
}
