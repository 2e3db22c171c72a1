/*
 * A dialog that plays a help video chosen by a key, with buttons to play, pause, restart and
 * fast-forward it. The constructor builds the video source from the key and sets the button
 * images. Playback starts on load, and each button calls one method on the hosted WPF player.
 */
using System;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Dialogs;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValraLin.Dialogs
	{
	public class HelpVideo : ValraLin.Forms.BaseDialog
		{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Integration.ElementHost elementHost1;
		private ValraLin.Wpf.VideoPlayer videoPlayer1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.Buttons.ImageButton btnForward;
		private ValraLin.Controls.Buttons.ImageButton btnPause;
		private ValraLin.Controls.Buttons.ImageButton btnPlay;
		private ValraLin.Controls.Buttons.ImageButton btnRestart;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		public HelpVideo( string key )
			{
			// This must run first: the controls and Appearance objects it creates are null until
			// then.
			InitializeComponent();

			SetHeader( "Help Video" );
			// This replaces the "Help" caption set in InitializeComponent.
			Text = SoftwareId.ToString( UserProfile.Instance.SoftwareId );

			// The key is used as the file name, so key "intro" ends the source with "intro.mp4".
			videoPlayer1.Source = "http://www.helpvideos.example/help/videos/" + key + ".mp4";

			btnPlay.Appearance.Image = Images.Size48x48.Normal.Play;
			btnPlay.HotTrackAppearance.Image = Images.Size48x48.Hot.Play;

			btnPause.Appearance.Image = Images.Size48x48.Normal.Pause;
			btnPause.HotTrackAppearance.Image = Images.Size48x48.Hot.Pause;

			btnRestart.Appearance.Image = Images.Size48x48.Normal.Restart;
			btnRestart.HotTrackAppearance.Image = Images.Size48x48.Hot.Restart;

			btnForward.Appearance.Image = Images.Size48x48.Normal.FastForward;
			btnForward.HotTrackAppearance.Image = Images.Size48x48.Hot.FastForward;
			}

		protected override void OnLoad( EventArgs e )
			{
			base.OnLoad( e );

			// Playback starts on its own once the base load handling has finished.
			videoPlayer1.Play();
			}

		private void btnPlay_Click( object sender , EventArgs e )
			{
			videoPlayer1.Play();
			}

		private void btnPause_Click( object sender , EventArgs e )
			{
			videoPlayer1.Pause();
			}

		private void btnRestart_Click( object sender , EventArgs e )
			{
			videoPlayer1.Restart();
			}

		private void btnForward_Click( object sender , EventArgs e )
			{
			videoPlayer1.SpeedUp();
			}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing && ( components != null ) )
				{
				components.Dispose();
				}
			base.Dispose( disposing );
			}

		/// <summary>
		/// SetChildIndex ends with the element host at index 0. Docking runs in reverse z-order, so
		/// the Fill host takes the space left after the top divider and the button panel.
		/// </summary>
		private void InitializeComponent()
			{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Fast Forward" , Infragistics.Win.ToolTipImage.Default , null , Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Pause" , Infragistics.Win.ToolTipImage.Default , null , Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Play" , Infragistics.Win.ToolTipImage.Default , null , Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Restart" , Infragistics.Win.ToolTipImage.Default , null , Infragistics.Win.DefaultableBoolean.Default );
			this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
			this.videoPlayer1 = new ValraLin.Wpf.VideoPlayer();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.btnForward = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPause = new ValraLin.Controls.Buttons.ImageButton();
			this.btnPlay = new ValraLin.Controls.Buttons.ImageButton();
			this.btnRestart = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons.ClientArea
			// 
			this.pnlButtons.ClientArea.Controls.Add( this.ultraLabel1 );
			this.pnlButtons.ClientArea.Controls.Add( this.ultraPanel1 );
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point( 0 , 513 );
			this.pnlButtons.Size = new System.Drawing.Size( 784 , 48 );
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// elementHost1
			// 
			this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementHost1.Location = new System.Drawing.Point( 0 , 49 );
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Size = new System.Drawing.Size( 784 , 464 );
			this.elementHost1.TabIndex = 676;
			this.elementHost1.Text = "elementHost1";
			this.elementHost1.Child = this.videoPlayer1;
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add( this.btnForward );
			this.ultraPanel1.ClientArea.Controls.Add( this.btnPause );
			this.ultraPanel1.ClientArea.Controls.Add( this.btnPlay );
			this.ultraPanel1.ClientArea.Controls.Add( this.btnRestart );
			this.ultraPanel1.Location = new System.Drawing.Point( 276 , 0 );
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size( 233 , 48 );
			this.ultraPanel1.StyleSetName = "PrintScreen";
			this.ultraPanel1.TabIndex = 671;
			// 
			// btnForward
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnForward.Appearance = appearance2;
			this.btnForward.ImageSize = new System.Drawing.Size( 48 , 48 );
			this.btnForward.Location = new System.Drawing.Point( 176 , 0 );
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size( 48 , 48 );
			this.btnForward.StyleSetName = "PrintScreen";
			this.btnForward.TabIndex = 676;
			ultraToolTipInfo1.ToolTipText = "Fast Forward";
			ToolTipController.SetUltraToolTip( this.btnForward , ultraToolTipInfo1 );
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// btnPause
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPause.Appearance = appearance1;
			this.btnPause.ImageSize = new System.Drawing.Size( 48 , 48 );
			this.btnPause.Location = new System.Drawing.Point( 120 , 0 );
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size( 48 , 48 );
			this.btnPause.StyleSetName = "PrintScreen";
			this.btnPause.TabIndex = 675;
			ultraToolTipInfo2.ToolTipText = "Pause";
			ToolTipController.SetUltraToolTip( this.btnPause , ultraToolTipInfo2 );
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// btnPlay
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPlay.Appearance = appearance4;
			this.btnPlay.ImageSize = new System.Drawing.Size( 48 , 48 );
			this.btnPlay.Location = new System.Drawing.Point( 64 , 0 );
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size( 48 , 48 );
			this.btnPlay.StyleSetName = "PrintScreen";
			this.btnPlay.TabIndex = 674;
			ultraToolTipInfo3.ToolTipText = "Play";
			ToolTipController.SetUltraToolTip( this.btnPlay , ultraToolTipInfo3 );
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnRestart
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnRestart.Appearance = appearance5;
			this.btnRestart.ImageSize = new System.Drawing.Size( 48 , 48 );
			this.btnRestart.Location = new System.Drawing.Point( 8 , 0 );
			this.btnRestart.Name = "btnRestart";
			this.btnRestart.Size = new System.Drawing.Size( 48 , 48 );
			this.btnRestart.StyleSetName = "PrintScreen";
			this.btnRestart.TabIndex = 673;
			ultraToolTipInfo4.ToolTipText = "Restart";
			ToolTipController.SetUltraToolTip( this.btnRestart , ultraToolTipInfo4 );
			this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point( 0 , 0 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 784 , 1 );
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 672;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel2.Location = new System.Drawing.Point( 0 , 48 );
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size( 784 , 1 );
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 677;
			// 
			// HelpVideo
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 784 , 561 );
			this.Controls.Add( this.elementHost1 );
			this.Controls.Add( this.ultraLabel2 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Info;
			this.Name = "HelpVideo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Help";
			this.Theme = ValraLin.Data.Enums.Theme.Dorvitia;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex( this.pnlButtons , 0 );
			this.Controls.SetChildIndex( this.ultraLabel2 , 0 );
			this.Controls.SetChildIndex( this.elementHost1 , 0 );
			this.pnlButtons.ClientArea.ResumeLayout( false );
			this.pnlButtons.ResumeLayout( false );
			this.ultraPanel1.ClientArea.ResumeLayout( false );
			this.ultraPanel1.ResumeLayout( false );
			this.ResumeLayout( false );
			}
		}
	}
