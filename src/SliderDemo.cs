/*
 * Runs a slider demonstration form. It registers simulated channels (sine, sawtooth and triangle
 * waves, noise, numeric variables and expressions) in the shared configuration and binds slider
 * needles to them, either by channel name through Source or by channel object through
 * SourceChannel and DestinationChannel. Main shows a splash screen and starts an empty message
 * loop; AppIdle then builds the form on the first idle pass. Selecttab connects only the sliders
 * on the visible tab and disconnects the rest. The Information and Properties buttons open and
 * close side panels, with their state kept in the button captions and in the properties groups'
 * Tag strings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CyveDex.Controls;
using CyveDex.Channels;
using CyveDex.Servers.Simulate;
using CyveDex.Logic.Channels;
using CyveDex.Logic.Expressions;
using CyveDex.Demonstrations;
using CyveDex.Demonstration;

namespace SliderDemonstration
{
	/// <summary>
	/// Summary description for Slider Demo.
	/// </summary>
	public partial class SliderDemo : CyveDex.Demonstrations.DemoForm
	{
		/// <summary>
		/// Container filled by InitializeComponent and released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Button cmdShowStdSliderInfo;
		private System.Windows.Forms.Button cmdShowProperties;
		private System.Windows.Forms.GroupBox groupStdSliderInfo;
		/// <summary>
		/// Browser controls like this one are pointed at HTML pages in the startup folder by the
		/// constructor, and Demo_Resize sizes them.
		/// </summary>
		private AxSHDocVw.AxWebBrowser browseStdSliderInfo;
		private System.Windows.Forms.GroupBox groupSliderProperties;
		private System.Windows.Forms.CheckBox chkEnableFill;
		private System.Windows.Forms.CheckBox chkenableThresholds;
		private System.Windows.Forms.RadioButton optShapeRoundedRectangle;
		private System.Windows.Forms.RadioButton optShapeRectangle;
		private System.Windows.Forms.GroupBox groupConnectionInfo;
		private AxSHDocVw.AxWebBrowser browseConnectionInfo;
		private System.Windows.Forms.Button cmdShowConnectionInfo;
		private CyveDex.Controls.Slider OutputSlider;
		private System.Windows.Forms.ListView listViewChannels;
		/// <summary>
		/// Drop target on the drag-and-drop tab; connectDroppedChannel replaces its Source and
		/// scale each time a channel is dropped.
		/// </summary>
		private CyveDex.Controls.Slider DragDropSlider;
		private System.Windows.Forms.GroupBox groupDragDropInfo;
		private AxSHDocVw.AxWebBrowser browseDragDropInfo;
		private System.Windows.Forms.Button cmdShowDragDropInfo;
		private System.Windows.Forms.TabPage tabsliderStandard;
		private System.Windows.Forms.TabPage tabConnection;
		private System.Windows.Forms.TabPage tabDragDrop;
		private System.Windows.Forms.TabPage tabPanel;
		private CyveDex.Controls.Slider SliderEngineSpeed;
		private CyveDex.Controls.Slider SliderCurrent;
		private CyveDex.Controls.Slider SliderOilPressure;
		private CyveDex.Controls.Slider SliderVolts;
        private CyveDex.Controls.Slider SliderRoomTemp; 
		private CyveDex.Controls.Slider SliderSetFlow;
		private CyveDex.Controls.Slider SliderFuelFlow;
		/// <summary>
		/// Shared between Main, which creates and centres it, and AppIdle, which closes it and
		/// clears it to null once the main form is up.
		/// </summary>
		private static SplashForm splashForm;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ColumnHeader Min;
		private System.Windows.Forms.ColumnHeader Max;
		private System.Windows.Forms.GroupBox groupMultiNeedleInfo;
		private AxSHDocVw.AxWebBrowser browseMultiNeedleInfo;
		private System.Windows.Forms.Button cmdShowMultiNeedleSliderInfo;
		private System.Windows.Forms.GroupBox groupMultiNeedleSliderProperties;
		private System.Windows.Forms.Button cmdShowMultiNeedleProperties;
		private System.Windows.Forms.PropertyGrid propertiesMultiNeedleSlider;
		private CyveDex.Controls.Slider InputSlider;
		private CyveDex.Controls.SliderMultiNeedle sliderMultiNeedle;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton optNeedleStyleLine;
		private System.Windows.Forms.RadioButton optNeedleStyleArrow;
		private System.Windows.Forms.RadioButton optNeedleStyleHandle;
		private System.Windows.Forms.RadioButton optNeedleStyleReverseArrow;
		private System.Windows.Forms.Label lblDragDropDesc;
		private System.Windows.Forms.Label lblDragDropUnits;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21; 
        private System.Windows.Forms.Label label22; 
		private System.Windows.Forms.CheckBox chkManualInput;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton optBorderStyleRaised;
		private System.Windows.Forms.RadioButton optBorderStyleRoundedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleRounded;
		private System.Windows.Forms.RadioButton optBorderStyleShadedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleShaded;
		private System.Windows.Forms.RadioButton optBorderStyleFlat;
		private System.Windows.Forms.RadioButton optBorderStyleEditBox;
		private System.Windows.Forms.RadioButton optBorderStyleIndented;
		private System.Windows.Forms.RadioButton optBorderStyleNone;

		private CyveDex.Controls.Slider sliderStandard;
		private System.Windows.Forms.RadioButton optShapeEllipse;
		private System.Windows.Forms.PropertyGrid propertiesSlider;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TabPage tabMultiNeedleSetpoint;
		private System.Windows.Forms.TabPage tabMultiNeedleBarGraph;
		private System.Windows.Forms.CheckBox chkManualSetpoint;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupMultiNeedleBarGraph;
		private AxSHDocVw.AxWebBrowser browseMultiNeedleBarGraphInfo;
		private System.Windows.Forms.GroupBox groupMultiNeedleSliderBarGraphProperties;
		private System.Windows.Forms.PropertyGrid propertiesMultiNeedleBarGraphSlider;
		private System.Windows.Forms.Button cmdShowMultiNeedleBarGraphProperties;
		private System.Windows.Forms.Button cmdShowMultiNeedleBarGraphInfo;
		private CyveDex.Controls.SliderMultiNeedle sliderMultiNeedleBarGraph;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private CyveDex.Controls.Display displayInput;
		private System.Windows.Forms.Button cmdViewCode;
		/// <summary>
		/// Message-loop context passed to Application.Run; AppIdle reads a null MainForm as "form
		/// not built yet" and then assigns the form.
		/// </summary>
		private static System.Windows.Forms.ApplicationContext context;


		/// <summary>
		/// Wires the whole demo after InitializeComponent creates the controls. Every channel is
		/// added to configuration under a string key, and needles and expressions later refer to
		/// that same key. configuration.Connect runs only after all channels exist.
		/// </summary>
		public SliderDemo()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			//
			// Configure Slider using a Standard Horizontal Slider Graphic
			//

			InputSlider.Shape = Shapes.RoundedRectangle;
			OutputSlider.Shape = Shapes.RoundedRectangle;
			OutputSlider.Needle.Style = SliderNeedleStyles.ArrowStyle;
            DragDropSlider.Shape = Shapes.RoundedRectangle;
            DragDropSlider.Needle.Style = SliderNeedleStyles.ArrowStyle;
            SliderEngineSpeed.Shape = Shapes.RoundedRectangle;
            SliderEngineSpeed.Needle.Style = SliderNeedleStyles.ArrowStyle;
            SliderOilPressure.Shape = Shapes.RoundedRectangle;
            SliderOilPressure.Needle.Style = SliderNeedleStyles.ArrowStyle;
            SliderRoomTemp.Shape = Shapes.RoundedRectangle;
            SliderRoomTemp.Needle.Style = SliderNeedleStyles.ArrowStyle;
            SliderCurrent.Shape = Shapes.RoundedRectangle;
            SliderCurrent.Needle.Style = SliderNeedleStyles.ArrowStyle;
            SliderVolts.Shape = Shapes.RoundedRectangle;
            SliderVolts.Needle.Style = SliderNeedleStyles.ArrowStyle;
			SliderSetFlow.Shape = Shapes.RoundedRectangle;
			SliderFuelFlow.Shape = Shapes.RoundedRectangle;
            SliderFuelFlow.Needle.Style = SliderNeedleStyles.ArrowStyle;

			// Each channel is added, then fetched back by the same key and cast to its concrete
			// type so it can be set up. With Minimum -50 and Maximum 50, this wave swings through
			// 100 units every period of 3.
			configuration.Children.Add("Sinewave", new SineWave());
			SineWave sine = (SineWave)configuration.Children.GetObject("Sinewave");
			sine.Period = 3.0;
			sine.Maximum = 50.0;
			sine.Minimum = -50.0;
			sliderStandard.Needle.Source = "Sinewave";
			
			// A single variable joins four bindings: InputSlider writes it, OutputSlider reads it,
			// and displayInput both reads and writes it. Moving the input slider or typing in the
			// display therefore moves the output slider.
			configuration.Children.Add("InputSlider", new NumericVariable() );
			NumericVariable var = (NumericVariable)configuration.Children.GetObject("InputSlider");
			var.Format = "N";
			var.DecimalDigits = 3;
			var.Maximum = 100;
			InputSlider.Needle.DestinationChannel = var;
			OutputSlider.Needle.SourceChannel = var;
            displayInput.SourceChannel = var;
            displayInput.DestinationChannel = var;
            // Gives the input needle its starting position inside the variable's 0 to 100 range.
            InputSlider.Needle.Value = 0.5;
				
			// The calls below push the designer's current checkbox and option-button states onto
			// sliderStandard. SetNeedleStyle ignores unchecked buttons, so of its four calls only
			// the one for the checked button sets the style.
			sliderStandard.Needle.FillEnabled = chkEnableFill.Checked;
			enableThresholds(chkenableThresholds.Checked, sliderStandard.Scale);
			setShape(optShapeEllipse, sliderStandard);
			setShape(optShapeRectangle, sliderStandard);
			setShape(optShapeRoundedRectangle, sliderStandard);
			setBorderStyle(optBorderStyleNone, sliderStandard);
			setBorderStyle(optBorderStyleFlat, sliderStandard);
			setBorderStyle(optBorderStyleRaised, sliderStandard);
			setBorderStyle(optBorderStyleIndented, sliderStandard);
			setBorderStyle(optBorderStyleEditBox, sliderStandard);
			setBorderStyle(optBorderStyleRaised, sliderStandard);
			setBorderStyle(optBorderStyleShaded, sliderStandard);
			setBorderStyle(optBorderStyleShadedwithInset, sliderStandard);
			setBorderStyle(optBorderStyleRounded, sliderStandard);
			setBorderStyle(optBorderStyleRoundedwithInset, sliderStandard);
			SetNeedleStyle(this.optNeedleStyleHandle, null);
			SetNeedleStyle(this.optNeedleStyleArrow, null);
			SetNeedleStyle(this.optNeedleStyleReverseArrow, null);
			SetNeedleStyle(this.optNeedleStyleLine, null);
            // Handlers called here receive null for sender and args, so they must read state from
            // their controls rather than from those parameters.
            this.chkManualInput_CheckedChanged(null, null);
			// Selecttab ignores its arguments and acts only on tabControl.SelectedTab, so this
			// sets the connections for whichever tab opens first.
			Selecttab(null, null);

			// Engine Speed peaks at 800 with period 2 and phase 5, and the 0 to 800 range given to
			// ConfigureChannelDetails matches that peak.
			configuration.Children.Add("Engine Speed", new SineWave()); 
			sine = (SineWave)configuration.Children.GetObject("Engine Speed");
			sine.Maximum = 800; 
			sine.Period = 2;
			sine.Phase = 5;
            ConfigureChannelDetails(sine, "Engine Speed", 0, 800, "Engine Speed", "rpm", listViewChannels);

			configuration.Children.Add("Oil Pressure", new SawToothWave()); 
			SawToothWave sawtooth = (SawToothWave)configuration.Children.GetObject("Oil Pressure");
			sawtooth.Maximum = 100;
			sawtooth.Period = 5;
			sawtooth.Phase = 10;
            ConfigureChannelDetails(sawtooth, "Oil Pressure", 0, 100, "Oil Pressure", "kPa g", listViewChannels);

			// This wave stays between 19.5 and 35.5, well inside the 0 to 100 range passed to
			// ConfigureChannelDetails.
			configuration.Children.Add("Room Temperature", new SineWave());
			sine = (SineWave)configuration.Children.GetObject("Room Temperature");
			sine.Maximum = 35.5;
			sine.Minimum = 19.5;
			sine.Period = 20;
			sine.Phase = 7;

            ConfigureChannelDetails(sine, "Room Temperature", 0, 100, "Room Temperature", "°C", listViewChannels);

			configuration.Children.Add("Current", new TriangleWave()); 
			TriangleWave triangle = (TriangleWave)configuration.Children.GetObject("Current");
			triangle.Maximum = 100;
			triangle.Period = 20;
            ConfigureChannelDetails(triangle, "Current", 0, 100, "Current", "mA", listViewChannels);

			configuration.Children.Add("Volts", new SineWave());
			sine = (SineWave)configuration.Children.GetObject("Volts");
			sine.Period = 5;
			sine.Maximum = 100;
            ConfigureChannelDetails(sine, "Volts", 0, 100, "Volts", "V", listViewChannels);

			// SliderSetFlow writes this variable (see below), and the Fuel Flow expression reads
			// it by its key.
			configuration.Children.Add("FuelFlowSetpoint", new NumericVariable() ); 
			NumericVariable setFlow = (NumericVariable)configuration.Children.GetObject("FuelFlowSetpoint");

			configuration.Children.Add("Noise", new Noise()); 
			Noise noise = (Noise)configuration.Children.GetObject("Noise");
			noise.Maximum = 3;

			// The expression text names other channels by their configuration keys, so renaming
			// "FuelFlowSetpoint" or "Noise" breaks it. For example, a setpoint of 40 plus a noise
			// sample of 2 makes SliderFuelFlow show 42.
			configuration.Children.Add("Fuel Flow", new NumericExpression() ); 
			NumericExpression fuelFlow = (NumericExpression)configuration.Children.GetObject("Fuel Flow");
            ConfigureChannelDetails(fuelFlow, "Fuel Flow", 0, 100, "Fuel Flow", "Kg / Hr", listViewChannels);
			fuelFlow.Text = "FuelFlowSetpoint + Noise";

			// The set-flow slider writes through a channel object, while the panel sliders that
			// follow read by key through Needle.Source.
			SliderSetFlow.Needle.DestinationChannel = setFlow;
			SliderEngineSpeed.Needle.Source = "Engine Speed";
			SliderOilPressure.Needle.Source = "Oil Pressure";
			SliderRoomTemp.Needle.Source = "Room Temperature";
			SliderVolts.Needle.Source = "Volts";
			SliderFuelFlow.Needle.Source = "Fuel Flow";
			SliderCurrent.Needle.Source = "Current";


			// Multi need demo
			NumericVariable setpoint = new NumericVariable();
			configuration.Children.Add("MultiInputSetpoint", setpoint );
			sliderMultiNeedle.Needles[1].Destination = "MultiInputSetpoint";
			configuration.Children.Add("MultiInputSetpointWave", new TriangleWave()); 
			triangle = (TriangleWave)configuration.Children.GetObject("MultiInputSetpointWave");
			triangle.Maximum = 100;
			triangle.Period = 3;
			
			configuration.Children.Add("MultiInputNoise", new Noise()); 
			noise = (Noise)configuration.Children.GetObject("MultiInputNoise");
			noise.Maximum = 5;
			noise.Minimum = -5;

			configuration.Children.Add("MultiInputActual", new Expression() ); 
			Expression expMultiInputActual = (Expression)configuration.Children.GetObject("MultiInputActual");
			expMultiInputActual.Text = "MultiInputSetpoint + MultiInputNoise";
			sliderMultiNeedle.Needles[0].Source = "MultiInputActual";

			// Bar graph demo
			SineWave sine1 = new SineWave();
			sine1.Period = 5;
			sine1.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave1", sine1);

			SineWave sine2 = new SineWave();
			sine2.Period = 7.5;
			sine2.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave2", sine2);

			SineWave sine3 = new SineWave();
			sine3.Period = 10;
			sine3.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave3", sine3);

			SineWave sine4 = new SineWave();
			sine4.Period = 12.5;
			sine4.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave4", sine4);

			SineWave sine5 = new SineWave();
			sine5.Period = 15;
			sine5.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave5", sine5);

			SineWave sine6 = new SineWave();
			sine6.Period = 17.5;
			sine6.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave6", sine6);

			SineWave sine7 = new SineWave();
			sine7.Period = 20;
			sine7.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave7", sine7);

			SineWave sine8 = new SineWave();
			sine8.Period = 22.5;
			sine8.Maximum = 100;
			configuration.Children.Add("MultiInputGraphSineWave8", sine8);

			// Indexes 0 to 7 assume sliderMultiNeedleBarGraph already has at least eight needles.
			sliderMultiNeedleBarGraph.Needles[0].Source = "MultiInputGraphSineWave1";
			sliderMultiNeedleBarGraph.Needles[1].Source = "MultiInputGraphSineWave2";
			sliderMultiNeedleBarGraph.Needles[2].Source = "MultiInputGraphSineWave3";
			sliderMultiNeedleBarGraph.Needles[3].Source = "MultiInputGraphSineWave4";
			sliderMultiNeedleBarGraph.Needles[4].Source = "MultiInputGraphSineWave5";
			sliderMultiNeedleBarGraph.Needles[5].Source = "MultiInputGraphSineWave6";
			sliderMultiNeedleBarGraph.Needles[6].Source = "MultiInputGraphSineWave7";
			sliderMultiNeedleBarGraph.Needles[7].Source = "MultiInputGraphSineWave8";
			// Applies the manual-setpoint checkbox state now. Because the channels above already
			// exist, the "MultiInputSetpointWave" key it may assign can be resolved.
			chkManualSetpoint_CheckedChanged(null, null);

			// Starts the configuration once every channel has been added. sliderStandard is
			// connected directly because Selecttab never connects or disconnects it.
			configuration.Connect();
			sliderStandard.Connect();

			//
			// Set up the tab sheets
			//

			object o = 0;
			object s = "";
			// Each page is loaded from the application's startup folder.
			browseStdSliderInfo.Navigate(Application.StartupPath + @"\StandardSliderInfo.htm", ref o, ref s, ref s, ref s);
			browseConnectionInfo.Navigate(Application.StartupPath + @"\InputSliderInfo.htm", ref o, ref s, ref s, ref s);
			browseDragDropInfo.Navigate(Application.StartupPath + @"\DragDropInfo.htm", ref o, ref s, ref s, ref s);
			browseMultiNeedleInfo.Navigate(Application.StartupPath + @"\MultiNeedleSliderInfo.htm", ref o, ref s, ref s, ref s);
			browseMultiNeedleBarGraphInfo.Navigate(Application.StartupPath + @"\MultiNeedleSliderBarGraphInfo.htm", ref o, ref s, ref s, ref s);

			//Configure the form
			configurePropertyGrid(propertiesSlider);
			configurePropertyGrid(propertiesMultiNeedleSlider);
		}

		// Clean up any used resources.
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; the base class is
			// always given the call.
			if( disposing )
				if (components != null)
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		
		/// The main entry point for the application.
		[STAThread]
		private static void Main(string[] cmd) 
		{
            // Application.Idle is hooked before the loop starts, so AppIdle runs as soon as the
            // splash has painted and the queue empties.
            context = new ApplicationContext();
            Application.Idle += new EventHandler(AppIdle);
            splashForm = new SplashForm();
            // The splash starts at 1x1 and is shown before it is sized. After Show, it takes the
            // size of its first child control.
            splashForm.Size = new Size(1, 1);
            splashForm.Show();

            splashForm.Size = splashForm.Controls[0].Size;

            Screen scr = Screen.FromControl(splashForm);
            // Centres the splash in the working area of its screen; for a 1280-wide area and a
            // 400-wide splash, Left is 640 - 200 = 440.
            splashForm.Left = scr.WorkingArea.Width / 2 - splashForm.Width / 2;
            splashForm.Top = scr.WorkingArea.Height / 2 - splashForm.Height / 2;

        
            // The loop starts without a main form. Once AppIdle assigns context.MainForm, closing
            // that form ends the loop.
            Application.Run(context);
		}

        /// <summary>
        /// Fires when application is idle. Checks to see if a mainform has been 
        /// defined, and if not closes the splashform and starts the application.
        /// </summary>
        private static void AppIdle(object sender, EventArgs e)
        {
            // The null test makes only the first idle pass build the form.
            if (context.MainForm == null)
            {
                // Unhooks itself before building the form, so idle events raised during
                // construction do not run this again. Removing a fresh delegate works because
                // delegates compare equal by target and method.
                Application.Idle -= new EventHandler(AppIdle);

                int startTicks = Environment.TickCount;
                context.MainForm = new SliderDemo();
                context.MainForm.Show();

                // Keeps the splash up for about two seconds in total: if building the form took
                // 500 ticks, the thread sleeps for 1500. The int subtraction stays correct even
                // when TickCount wraps around.
                int elapsedTicks = Environment.TickCount - startTicks;
                int delayFor = 2000 - elapsedTicks;
                if (delayFor > 0) System.Threading.Thread.Sleep(delayFor);

                // Now close the splash screen
                splashForm.Close();
                splashForm = null;
            }
        }
		
		/// <summary>
		/// Event-handler adapter that applies the clicked shape button to sliderStandard through
		/// the base overload; the EventArgs argument is ignored.
		/// </summary>
		private void setShape( object sender, System.EventArgs e )
		{
			base.setShape(sender, sliderStandard);
		}

		/// <summary>
		/// Runs on tab changes and once from the constructor. Leaving tabs are handled first:
		/// sliders not on the selected tab are disconnected, then the selected tab's sliders are
		/// connected. The panel tab also fixes the window at 760x480 and saves the previous size so
		/// it can be restored later.
		/// </summary>
		private void Selecttab(object sender, System.EventArgs e)
		{
			if(tabControl.SelectedTab != tabPanel)
			{
				// When the info area is shown, the size saved on entering the panel is restored.
				// Setting iBeforePanelWidth to 0 makes the restore happen only once. A width of 1
				// or less means nothing was saved.
				if(bDisplayInfo)
				{
					if(iBeforePanelWidth > 1)
					{
						this.Width = iBeforePanelWidth;
						this.Height = iBeforePanelHeight;
						iBeforePanelWidth = 0;
					}
					this.FormBorderStyle = FormBorderStyle.Sizable;
				}
				else
				{
					// With the info area hidden, the form returns to its minimum size.
					this.Width = this.MinimumSize.Width;
					this.Height = this.MinimumSize.Height;
				}
				this.MaximizeBox = true;
				SliderEngineSpeed.Disconnect();
				SliderOilPressure.Disconnect();
				SliderRoomTemp.Disconnect();
				SliderVolts.Disconnect();
				SliderFuelFlow.Disconnect();
				SliderCurrent.Disconnect();
			}

			if (tabControl.SelectedTab != tabMultiNeedleSetpoint)
			{
				sliderMultiNeedle.Disconnect();
			}

			if (tabControl.SelectedTab != tabMultiNeedleBarGraph)
			{
				sliderMultiNeedleBarGraph.Disconnect();
			}
			
			if(tabControl.SelectedTab == tabPanel)
			{
				SliderEngineSpeed.Connect();
				SliderOilPressure.Connect();
				SliderRoomTemp.Connect();
				SliderVolts.Connect();
				SliderFuelFlow.Connect();
				SliderCurrent.Connect();

				// Normal state comes first so the fixed 760x480 size applies to a window that is
				// not maximized.
				this.WindowState = FormWindowState.Normal;
				// The current size is saved only when it differs from 760x480. If the form was
				// already that size, nothing is saved and no restore happens on leaving.
				if(this.Height != 480 || this.Width !=  760)
				{
					iBeforePanelHeight = this.Height;
					iBeforePanelWidth = this.Width;
					this.Height = 480;
					this.Width = 760;
				}
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.MaximizeBox = false;
			}
			
			if (tabControl.SelectedTab == tabMultiNeedleSetpoint)
			{
				sliderMultiNeedle.Connect();
			}

			if(tabControl.SelectedTab == tabMultiNeedleBarGraph)
			{
				sliderMultiNeedleBarGraph.Connect();
			}
		}

		/// <summary>
		/// Reapplies the threshold setting to sliderStandard's scale whenever the checkbox changes.
		/// </summary>
		private void chkenableThresholds_CheckedChanged(object sender, System.EventArgs e)
		{
			enableThresholds(chkenableThresholds.Checked, sliderStandard.Scale);
		}

		private void chkEnableFill_CheckedChanged(object sender, System.EventArgs e)
		{
			sliderStandard.Needle.FillEnabled = chkEnableFill.Checked;
		}

		/// <summary>
		/// Event-handler adapter that applies the clicked border-style button to sliderStandard.
		/// </summary>
		private void setBorderStyle(object sender, System.EventArgs e)
		{
			setBorderStyle(sender, sliderStandard);
		}

		/// <summary>
		/// This form is context.MainForm, so closing it also ends the application's message loop.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// When the info area is hidden, height is locked to the minimum. The tab control then
		/// fills the form, and the Close button sits right-aligned 10 pixels below it. For an
		/// 800x600 form with a 23-high button, the tab control becomes 775x522.
		/// </summary>
		protected override void Demo_Resize(object sender, System.EventArgs e)
		{
			if(!bDisplayInfo)
			{
				this.Height = this.MinimumSize.Height;
			}
			
			tabControl.Width = this.Width - 25;
			tabControl.Height = this.Height - 55 - cmdClose.Height;
			cmdClose.Left = tabControl.Left + tabControl.Width - cmdClose.Width;
			cmdClose.Top = tabControl.Top + tabControl.Height + 10;

			// groupStdSliderInfo and browseStdSliderInfo act as the layout template. They sit at
			// x=368, y=8 and stretch to the tab control (775 - 368 - 15 = 392 wide in the
			// example), and MatchControlAspect copies their layout to every other info and
			// properties pane.
			if(tabControl.Width > groupStdSliderInfo.Left)
			{
				groupStdSliderInfo.Top = 8;
				groupStdSliderInfo.Left = 368;
				groupStdSliderInfo.Width = tabControl.Width - groupStdSliderInfo.Left - 15;
				groupStdSliderInfo.Height = tabControl.Height - groupStdSliderInfo.Top - 35;

				browseStdSliderInfo.Width = groupStdSliderInfo.Width - 15;
				browseStdSliderInfo.Height = groupStdSliderInfo.Height - 25;

				MatchControlAspect(groupSliderProperties, groupStdSliderInfo);
				MatchControlAspect(propertiesSlider, browseStdSliderInfo);

				MatchControlAspect(groupConnectionInfo, groupStdSliderInfo);
				MatchControlAspect(browseConnectionInfo, browseStdSliderInfo);

				MatchControlAspect(groupDragDropInfo, groupStdSliderInfo);
				MatchControlAspect(browseDragDropInfo, browseStdSliderInfo);

				MatchControlAspect(groupMultiNeedleInfo, groupStdSliderInfo);
				MatchControlAspect(browseMultiNeedleInfo, browseStdSliderInfo);

				MatchControlAspect(groupMultiNeedleSliderProperties, groupStdSliderInfo);
				MatchControlAspect(propertiesMultiNeedleSlider, browseStdSliderInfo);

				MatchControlAspect(groupMultiNeedleBarGraph, groupStdSliderInfo);
				MatchControlAspect(browseMultiNeedleBarGraphInfo, browseStdSliderInfo);

				MatchControlAspect(groupMultiNeedleSliderBarGraphProperties, groupStdSliderInfo);
				MatchControlAspect(propertiesMultiNeedleBarGraphSlider, browseStdSliderInfo);
			}
		}

		/// <summary>
		/// The caption doubles as state: "Properties &gt;&gt;" means the panel is closed. Opening
		/// it hides the info group and marks the properties group's Tag "Visible", which
		/// UpdateInformationButtonLabels reads. Closing it clears the Tag.
		/// </summary>
		private void cmdShowProperties_Click(object sender, System.EventArgs e)
		{
          
			if(cmdShowProperties.Text == "Properties >>")
			{
				groupStdSliderInfo.Visible = false;
				groupSliderProperties.Visible = true;
                groupSliderProperties.Tag = "Visible";
				cmdShowProperties.Text = "Properties <<";
				cmdShowStdSliderInfo.Text = "Information >>";
				HideShowInforArea(true, cmdShowProperties);
			}
			else
			{
                groupSliderProperties.Tag = "";
				HideShowInforArea(false, cmdShowProperties);
			}
		}

		/// <summary>
		/// Mirror of the properties toggle: shows the info group, hides the properties group and
		/// clears its Tag.
		/// </summary>
		private void cmdShowStdInfo_Click(object sender, System.EventArgs e)
		{

            if(cmdShowStdSliderInfo.Text == "Information >>")
			{
				groupStdSliderInfo.Visible = true;
				groupSliderProperties.Visible = false;
                groupSliderProperties.Tag = "";
				cmdShowProperties.Text = "Properties >>";
				cmdShowStdSliderInfo.Text = "Information <<";
				HideShowInforArea(true);
			}
			else
			{
				HideShowInforArea(false);
			}
		}

		/// <summary>
		/// Casts sender so one handler can serve whichever button raised it; the caption decides
		/// whether the info area opens or closes.
		/// </summary>
		private void cmdShowConnectionInfo_Click(object sender, System.EventArgs e)
		{
			Button button = (Button)sender;
			HideShowInforArea(button.Text == "Information >>", button);
		}

		/// <summary>
		/// Override hook that resets button captions. When label is "Information &lt;&lt;", each
		/// tab whose properties group Tag is "Visible" keeps "Properties &lt;&lt;", and the others
		/// get the label on their info button. Any other label resets all the properties buttons to
		/// "Properties &gt;&gt;". The connection and drag-drop buttons have no properties panel and
		/// always take the label.
		/// </summary>
		protected override void UpdateInformationButtonLabels(string label, Button button)
		{
			if(label == "Information <<")
			{
                if (button != null)
				if(button.Text.StartsWith("Properties"))
					if(label == "Information <<" && button.Text == "Properties <<")
						if(button == cmdShowProperties)
							cmdShowStdSliderInfo.Text = "Information >>";
						else if(button == cmdShowMultiNeedleProperties)
                            cmdShowMultiNeedleSliderInfo.Text = "Information >>";
						else if(button == cmdShowMultiNeedleBarGraphProperties)
							cmdShowMultiNeedleBarGraphInfo.Text = "Information >>";
						
				// ToString is called on each properties group's Tag, so all three Tags must hold a
				// string (possibly empty) before this runs.
				if(groupSliderProperties.Tag.ToString() == "Visible")
					cmdShowProperties.Text = "Properties <<";
				else
                    cmdShowStdSliderInfo.Text = label;
				if(groupMultiNeedleSliderProperties.Tag.ToString() == "Visible")
					cmdShowMultiNeedleProperties.Text = "Properties <<";
				else
					cmdShowMultiNeedleSliderInfo.Text = label;
				if(groupMultiNeedleSliderBarGraphProperties.Tag.ToString() == "Visible")
					cmdShowMultiNeedleBarGraphProperties.Text = "Properties <<";
				else
					cmdShowMultiNeedleBarGraphInfo.Text = label;
			}
			else
			{
				cmdShowProperties.Text = "Properties >>";
                cmdShowStdSliderInfo.Text = label;
                cmdShowMultiNeedleProperties.Text = "Properties >>";
                cmdShowMultiNeedleSliderInfo.Text = label;
                cmdShowMultiNeedleBarGraphProperties.Text = "Properties >>";
                cmdShowMultiNeedleBarGraphInfo.Text = label;
            }
			cmdShowConnectionInfo.Text = label;
			cmdShowDragDropInfo.Text = label;
		}

		/// <summary>
		/// Starts a drag with the item getSelectedListViewItem returns for the click point;
		/// DoDragDrop returns only when the drag ends. The allowed effects include Copy, which
		/// sliderDragDrop_DragOver requests.
		/// </summary>
		private void listViewChannels_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			listViewChannels.DoDragDrop(getSelectedListViewItem(listViewChannels, e), DragDropEffects.Scroll | DragDropEffects.Move | DragDropEffects.Copy);
		}

		/// <summary>
		/// Same open-and-close pattern as cmdShowProperties_Click, applied to the multi-needle
		/// setpoint tab.
		/// </summary>
		private void cmdShowMultiNeedleProperties_Click(object sender, System.EventArgs e)
		{
			if(cmdShowMultiNeedleProperties.Text == "Properties >>")
			{
				groupMultiNeedleInfo.Visible = false;
				groupMultiNeedleSliderProperties.Tag = "Visible";
				groupMultiNeedleSliderProperties.Visible = true;
				cmdShowMultiNeedleProperties.Text = "Properties <<";
				cmdShowMultiNeedleSliderInfo.Text = "Information >>";
				HideShowInforArea(true, cmdShowMultiNeedleProperties);
			}
			else
			{
				groupMultiNeedleSliderProperties.Tag = "";
				HideShowInforArea(false, cmdShowMultiNeedleProperties);
			}
		}

		/// <summary>
		/// Same pattern as cmdShowStdInfo_Click, applied to the multi-needle setpoint tab.
		/// </summary>
		private void cmdShowMultiNeedleSliderInfo_Click(object sender, System.EventArgs e)
		{
			if(cmdShowMultiNeedleSliderInfo.Text == "Information >>")
			{
				groupMultiNeedleInfo.Visible = true;
				groupMultiNeedleSliderProperties.Tag = "";
				groupMultiNeedleSliderProperties.Visible = false;
				cmdShowMultiNeedleProperties.Text = "Properties >>";
				cmdShowMultiNeedleSliderInfo.Text = "Information <<";
				HideShowInforArea(true);
			}
			else
			{
				HideShowInforArea(false);
			}
		}
		
		/// <summary>
		/// Each switch of option button fires this twice, once for the button losing its check and
		/// once for the one gaining it; only the checked call acts. Any checked button other than
		/// the first three falls through to LineStyle.
		/// </summary>
		private void SetNeedleStyle(object sender, System.EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			if(radioButton.Checked)
			{
				if(sender == optNeedleStyleHandle)
				{
					sliderStandard.Needle.Style = SliderNeedleStyles.Handle;
				}
				else
				{
					if(sender == optNeedleStyleArrow)
					{
						sliderStandard.Needle.Style = SliderNeedleStyles.ArrowStyle;
					}
					else
					{
						if(sender == optNeedleStyleReverseArrow)
						{
							sliderStandard.Needle.Style = SliderNeedleStyles.ReverseArrowStyle;
						}
						else
							sliderStandard.Needle.Style = SliderNeedleStyles.LineStyle;
					}
				}
			}
		}

		/// <summary>
		/// Syncs the option buttons back from the slider when its BorderStyle or Shape changes, for
		/// example through the property grid. Values with no matching case, and any other property
		/// names, leave the buttons as they are.
		/// </summary>
		private void sliderStandard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				case "BorderStyle":
					switch(sliderStandard.BorderStyle)
					{
						case BorderStyles.EditBox:
							optBorderStyleEditBox.Checked = true;
							break;
						case BorderStyles.Flat:
							optBorderStyleFlat.Checked = true;
							break;
						case BorderStyles.Indented:
							optBorderStyleIndented.Checked = true;
							break;
						case BorderStyles.None:
							optBorderStyleNone.Checked = true;
							break;
						case BorderStyles.Raised:
							optBorderStyleRaised.Checked = true;
							break;
						case BorderStyles.Rounded:
							optBorderStyleRounded.Checked = true;
							break;
						case BorderStyles.RoundedWithInset:
							optBorderStyleRoundedwithInset.Checked = true;
							break;
						case BorderStyles.Shaded:
							optBorderStyleShaded.Checked = true;
							break;
						case BorderStyles.ShadedwithInset:
							optBorderStyleShadedwithInset.Checked = true;
							break;
					}
					break;
				case "Shape":
					switch(sliderStandard.Shape)
					{
						case Shapes.Ellipse:
							optShapeEllipse.Checked = true;
							break;
						case Shapes.Rectangle:
							optShapeRectangle.Checked = true;
							break;
						case Shapes.RoundedRectangle:
							optShapeRoundedRectangle.Checked = true;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// The dropped data is read as a string and used as a configuration key, so the drag source
		/// must supply the channel name in that format.
		/// </summary>
		private void sliderDragDrop_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(isValidChannel(configuration, e))
			{
				connectDroppedChannel(e.Data.GetData("System.String", false).ToString() );
			}
		}
		/// <summary>
		/// The cast expects the named child to be a NumericChannel. The scale range, description
		/// and units are copied from the channel after the needle is reconnected to its new Source.
		/// </summary>
		private void connectDroppedChannel(string channelName)
		{
			NumericChannel channel = (NumericChannel)configuration.Children.GetObject(channelName);

			DragDropSlider.Needle.Source = channelName;
			DragDropSlider.Connect();
			DragDropSlider.Scale.Minimum = channel.Minimum;
			DragDropSlider.Scale.Maximum = channel.Maximum;
			lblDragDropDesc.Text = channel.Description;
			lblDragDropUnits.Text = channel.Units;
		}
		
		/// <summary>
		/// Copy is requested only while isValidChannel accepts the dragged data; otherwise None
		/// blocks the drop.
		/// </summary>
		private void sliderDragDrop_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(isValidChannel(configuration, e))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// In manual mode, needle 1 becomes a draggable handle with no source, so the user sets
		/// MultiInputSetpoint directly. Otherwise it follows the triangle wave. Connect is called
		/// only when the tab is showing, in line with Selecttab, which keeps this slider
		/// disconnected on other tabs.
		/// </summary>
		private void chkManualSetpoint_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkManualSetpoint.Checked)
			{
				sliderMultiNeedle.Needles[1].Style = SliderNeedleStyles.Handle;
				sliderMultiNeedle.Needles[1].Source = "";
			}
			else
			{	
				sliderMultiNeedle.Needles[1].Style = SliderNeedleStyles.ReverseArrowStyle;
				sliderMultiNeedle.Needles[1].Source = "MultiInputSetpointWave";
			}
			if(tabControl.SelectedTab == tabMultiNeedleSetpoint)
			{
				sliderMultiNeedle.Connect();
			}
		}

		/// <summary>
		/// Same open-and-close pattern as cmdShowProperties_Click, applied to the bar-graph tab.
		/// </summary>
		private void cmdShowMultiNeedleBarGraphProperties_Click(object sender, System.EventArgs e)
		{
			if(cmdShowMultiNeedleBarGraphProperties.Text == "Properties >>")
			{
				groupMultiNeedleBarGraph.Visible = false;
				groupMultiNeedleSliderBarGraphProperties.Tag = "Visible";
				groupMultiNeedleSliderBarGraphProperties.Visible = true;
				cmdShowMultiNeedleBarGraphProperties.Text = "Properties <<";
				cmdShowMultiNeedleBarGraphInfo.Text = "Information >>";
				HideShowInforArea(true, cmdShowMultiNeedleBarGraphProperties);
			}
			else
			{
				groupMultiNeedleSliderBarGraphProperties.Tag = "";
				HideShowInforArea(false, cmdShowMultiNeedleBarGraphProperties);
			}
		}

		/// <summary>
		/// Same pattern as cmdShowStdInfo_Click, applied to the bar-graph tab.
		/// </summary>
		private void cmdShowMultiNeedleBarGraphInfo_Click(object sender, System.EventArgs e)
		{
			if(cmdShowMultiNeedleBarGraphInfo.Text == "Information >>")
			{
				groupMultiNeedleBarGraph.Visible = true;
				groupMultiNeedleSliderBarGraphProperties.Tag = "";
				groupMultiNeedleSliderBarGraphProperties.Visible = false;
				cmdShowMultiNeedleBarGraphProperties.Text = "Properties >>";
				cmdShowMultiNeedleBarGraphInfo.Text = "Information <<";
				HideShowInforArea(true);
			}
			else
			{
				HideShowInforArea(false);
			}
		}

		/// <summary>
		/// Shows the code page from the startup folder in a modal dialog owned by this form.
		/// </summary>
		private void cmdViewCode_Click(object sender, System.EventArgs e)
		{
			InfoForm infoForm = new InfoForm();
			infoForm.Title = "View Code";
			
			infoForm.LoadHTMLDoc(Application.StartupPath + @"\InputSliderCode.htm");

			infoForm.ShowDialog(this);
			// A closed modal window is only hidden, so it is disposed here.
			infoForm.Dispose();
	
		}
	}
}
