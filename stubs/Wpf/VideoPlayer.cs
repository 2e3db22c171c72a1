// Stand-in for the WPF video player (a MediaElement in a WPF UserControl) that WPF-less Mono cannot host: it keeps the source and the play state and shows them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Wpf
{
	public class VideoPlayer : Control
	{
		private string source;

		public VideoPlayer()
		{
			BackColor = Color.Black;
			ForeColor = Color.White;
			State = "Stopped";
			SpeedRatio = 1;
		}

		/// <summary>The video address; setting it stops the player.</summary>
		public string Source
		{
			get { return source; }
			set { source = value; State = "Stopped"; SpeedRatio = 1; Invalidate(); }
		}

		/// <summary>"Stopped", "Playing" or "Paused".</summary>
		public string State { get; private set; }

		public double SpeedRatio { get; private set; }

		/// <summary>Times the video has been started from its beginning.</summary>
		public int Starts { get; private set; }

		public void Play()
		{
			if( State == "Stopped" ) Starts++;
			SetState( "Playing" );
		}

		public void Pause()
		{
			if( State == "Playing" ) SetState( "Paused" );
		}

		public void Restart()
		{
			SpeedRatio = 1;
			Starts++;
			SetState( "Playing" );
		}

		/// <summary>Doubles the playing speed, back to normal after 4x.</summary>
		public void SpeedUp()
		{
			SpeedRatio = SpeedRatio >= 4 ? 1 : SpeedRatio * 2;
			SetState( "Playing" );
		}

		private void SetState( string state )
		{
			State = state;
			Invalidate();
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			string text = "Video: " + source + Environment.NewLine + State + ( SpeedRatio != 1 ? " (" + SpeedRatio + "x)" : "" );
			TextRenderer.DrawText( e.Graphics , text , Font , ClientRectangle , ForeColor , TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak );
		}
	}
}
