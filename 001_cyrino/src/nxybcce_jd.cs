/*
 * Shows a borderless, topmost progress window on its own background thread so that the calling
 * thread can keep working. nxythrea starts the thread, which builds the form in nxyform and runs
 * it modally. It then blocks on nxyready until the form's Load event fires, so the form and bar
 * exist before it returns. After that, intjdt reads or sets the bar from any thread, and
 * nxythrea_end aborts the thread.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace cyrino
{
	internal class nxybcce_jd
	{
		private Thread nxyxc;
		/// <summary>
		/// Starts unsignalled and is set by the Load handler; being auto-reset, each Set releases
		/// one WaitOne.
		/// </summary>
		private readonly AutoResetEvent nxyready = new AutoResetEvent(false);
		public Form nxyjdt1;
		private Label label1;
		private ProgressBar progressBar1;
		public int intjdt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				ProgressBar bar = this.progressBar1;
				if (bar.InvokeRequired)
				{
					// Invoke runs the read on the dialog thread that created the bar and waits for
					// the value to come back.
					return (int)bar.Invoke(new Func<int>(() => bar.Value));
				}
				return bar.Value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				ProgressBar bar = this.progressBar1;
				if (bar.InvokeRequired)
				{
					bar.Invoke(new MethodInvoker(() => bar.Value = value));
				}
				else
				{
					bar.Value = value;
				}
			}
		}//属性中的属性intjdt
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void nxyjd()
		{
			this.nxyform();
			// The handler is attached before ShowDialog, whose message loop raises Load; without
			// it nxythrea would wait forever.
			this.nxyjdt1.Load += delegate { this.nxyready.Set(); };
			this.nxyjdt1.ShowDialog();
		}//方法nxyjd
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void nxythrea()
		{
			this.nxyxc = new Thread(new ThreadStart(this.nxyjd));
			this.nxyxc.IsBackground = true;
			this.nxyxc.Start();
			this.nxyready.WaitOne();
		}//方法nxythrea
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void nxythrea_end()
		{
			this.nxyxc.Abort();
		}//方法nxythrea_end
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void nxyform()
		{
			this.nxyjdt1 = new Form();
			this.label1 = new Label();
			this.progressBar1 = new ProgressBar();
			this.nxyjdt1.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(155, 38);
			this.label1.Name = "label1";
			this.label1.Size = new Size(161, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "正在处理，请稍候...";
			this.progressBar1.Location = new Point(12, 12);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(447, 19);
			this.progressBar1.TabIndex = 0;
			this.progressBar1.Maximum = 100;
			this.progressBar1.Minimum = 0;
			// The range is 0 to 100 and starts at 10, so intjdt values outside 0 to 100 make the
			// ProgressBar setter throw.
			this.progressBar1.Value = 10;
			this.nxyjdt1.AutoScaleDimensions = new SizeF(6f, 12f);
			this.nxyjdt1.AutoScaleMode = AutoScaleMode.Font;
			this.nxyjdt1.ClientSize = new Size(471, 57);
			this.nxyjdt1.Controls.Add(this.label1);
			this.nxyjdt1.Controls.Add(this.progressBar1);
			this.nxyjdt1.FormBorderStyle = FormBorderStyle.None;
			this.nxyjdt1.Name = "FormInProcess";
			this.nxyjdt1.ShowInTaskbar = false;
			this.nxyjdt1.StartPosition = FormStartPosition.CenterScreen;
			this.nxyjdt1.Text = "Processing";
			this.nxyjdt1.TopMost = true;
			this.nxyjdt1.ResumeLayout(false);
			this.nxyjdt1.PerformLayout();
		}//方法nxyform
		[MethodImpl(MethodImplOptions.NoInlining)]
		public nxybcce_jd()
		{
			this.nxyxc = null;
		}//构造函数nxybcce_jd
	}//类nxybcce_jd
}
