/*
 * Shows two panels, ZylaOdpiszczelowa and ZylaOdstrzalkowa, each in a group box that starts
 * disabled and that a checkbox enables while it is ticked. A bold label at the top heads the page,
 * and the first checkbox at y 20 sits on the edge of its group at y 24, just below the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
public class Page8 : System.Windows.Forms.UserControl
{
	#region windows componenet
	public System.Windows.Forms.GroupBox ZylaOdpiszczGroup;
	private System.Windows.Forms.Label UkladLabel;
	public System.Windows.Forms.CheckBox ZylaOdpiszCheck;
	public Lormebex.Zyly.ZylaOdpiszczelowa ZylaOdpiszczelowaWielka;
	public System.Windows.Forms.CheckBox ZylaOdstrzalkowaCheck;
	public System.Windows.Forms.GroupBox ZylaOdstrzalkowaGroup;
	public Lormebex.Zyly.ZylaOdstrzalkowa ZylaOdstrzalkowa;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	#endregion
	public Page8()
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
			this.ZylaOdpiszczGroup = new System.Windows.Forms.GroupBox();
			this.ZylaOdpiszczelowaWielka = new Lormebex.Zyly.ZylaOdpiszczelowa();
			this.UkladLabel = new System.Windows.Forms.Label();
			this.ZylaOdpiszCheck = new System.Windows.Forms.CheckBox();
			this.ZylaOdstrzalkowaCheck = new System.Windows.Forms.CheckBox();
			this.ZylaOdstrzalkowaGroup = new System.Windows.Forms.GroupBox();
			this.ZylaOdstrzalkowa = new Lormebex.Zyly.ZylaOdstrzalkowa();
			this.ZylaOdpiszczGroup.SuspendLayout();
			this.ZylaOdstrzalkowaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// ZylaOdpiszczGroup
			// 
			this.ZylaOdpiszczGroup.Controls.Add(this.ZylaOdpiszczelowaWielka);
			this.ZylaOdpiszczGroup.Enabled = false;
			this.ZylaOdpiszczGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZylaOdpiszczGroup.Location = new System.Drawing.Point(0, 24);
			this.ZylaOdpiszczGroup.Name = "ZylaOdpiszczGroup";
			this.ZylaOdpiszczGroup.Size = new System.Drawing.Size(592, 336);
			this.ZylaOdpiszczGroup.TabIndex = 0;
			this.ZylaOdpiszczGroup.TabStop = false;
			this.ZylaOdpiszczGroup.Enter += new System.EventHandler(this.ZylaOdpiszczGroup_Enter);
			// 
			// ZylaOdpiszczelowaWielka
			// 
			this.ZylaOdpiszczelowaWielka.Location = new System.Drawing.Point(8, 16);
			this.ZylaOdpiszczelowaWielka.Name = "ZylaOdpiszczelowaWielka";
			this.ZylaOdpiszczelowaWielka.Size = new System.Drawing.Size(576, 312);
			this.ZylaOdpiszczelowaWielka.TabIndex = 0;
			// 
			// UkladLabel
			// 
			this.UkladLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.UkladLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.UkladLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.UkladLabel.Location = new System.Drawing.Point(0, 4);
			this.UkladLabel.Name = "UkladLabel";
			this.UkladLabel.Size = new System.Drawing.Size(160, 23);
			this.UkladLabel.TabIndex = 1;
			this.UkladLabel.Text = "Układ żył powierzchownych";
			this.UkladLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZylaOdpiszCheck
			// 
			this.ZylaOdpiszCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylaOdpiszCheck.ForeColor = System.Drawing.Color.Green;
			this.ZylaOdpiszCheck.Location = new System.Drawing.Point(8, 20);
			this.ZylaOdpiszCheck.Name = "ZylaOdpiszCheck";
			this.ZylaOdpiszCheck.Size = new System.Drawing.Size(187, 24);
			this.ZylaOdpiszCheck.TabIndex = 2;
			this.ZylaOdpiszCheck.Text = "Żyła odpiszczelowa wielka";
			this.ZylaOdpiszCheck.CheckedChanged += new System.EventHandler(this.ZylaOdpiszCheck_CheckedChanged);
			// 
			// ZylaOdstrzalkowaCheck
			// 
			this.ZylaOdstrzalkowaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZylaOdstrzalkowaCheck.ForeColor = System.Drawing.Color.Green;
			this.ZylaOdstrzalkowaCheck.Location = new System.Drawing.Point(8, 363);
			this.ZylaOdstrzalkowaCheck.Name = "ZylaOdstrzalkowaCheck";
			this.ZylaOdstrzalkowaCheck.Size = new System.Drawing.Size(139, 24);
			this.ZylaOdstrzalkowaCheck.TabIndex = 4;
			this.ZylaOdstrzalkowaCheck.Text = "Żyła odstrzałkowa";
			this.ZylaOdstrzalkowaCheck.CheckedChanged += new System.EventHandler(this.ZylaOdstrzalkowaCheck_CheckedChanged);
			// 
			// ZylaOdstrzalkowaGroup
			// 
			this.ZylaOdstrzalkowaGroup.Controls.Add(this.ZylaOdstrzalkowa);
			this.ZylaOdstrzalkowaGroup.Enabled = false;
			this.ZylaOdstrzalkowaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZylaOdstrzalkowaGroup.Location = new System.Drawing.Point(0, 368);
			this.ZylaOdstrzalkowaGroup.Name = "ZylaOdstrzalkowaGroup";
			this.ZylaOdstrzalkowaGroup.Size = new System.Drawing.Size(592, 264);
			this.ZylaOdstrzalkowaGroup.TabIndex = 3;
			this.ZylaOdstrzalkowaGroup.TabStop = false;
			// 
			// ZylaOdstrzalkowa
			// 
			this.ZylaOdstrzalkowa.Location = new System.Drawing.Point(8, 16);
			this.ZylaOdstrzalkowa.Name = "ZylaOdstrzalkowa";
			this.ZylaOdstrzalkowa.Size = new System.Drawing.Size(576, 240);
			this.ZylaOdstrzalkowa.TabIndex = 0;
			// 
			// Page8
			// 
			this.Controls.Add(this.ZylaOdstrzalkowaCheck);
			this.Controls.Add(this.ZylaOdstrzalkowaGroup);
			this.Controls.Add(this.ZylaOdpiszCheck);
			this.Controls.Add(this.UkladLabel);
			this.Controls.Add(this.ZylaOdpiszczGroup);
			this.Name = "Page8";
			this.Size = new System.Drawing.Size(592, 632);
			this.ZylaOdpiszczGroup.ResumeLayout(false);
			this.ZylaOdstrzalkowaGroup.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion
	private void ZylaOdpiszCheck_CheckedChanged(object sender, EventArgs e)
	{
		ZylaOdpiszczGroup.Enabled = ZylaOdpiszCheck.Checked;
	}
	private void ZylaOdstrzalkowaCheck_CheckedChanged(object sender, EventArgs e)
	{
		ZylaOdstrzalkowaGroup.Enabled = ZylaOdstrzalkowaCheck.Checked;
	}

	/// <summary>
	/// Wired to the group's Enter event in InitializeComponent but empty; removing it means
	/// removing that subscription too.
	/// </summary>
	private void ZylaOdpiszczGroup_Enter(object sender, EventArgs e)
	{
	
	}
}
}
