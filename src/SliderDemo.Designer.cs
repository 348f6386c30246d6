namespace SliderDemonstration
{
	public partial class SliderDemo
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabsliderStandard = new System.Windows.Forms.TabPage();
			this.sliderStandard = new CyveDex.Controls.Slider();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.optShapeEllipse = new System.Windows.Forms.RadioButton();
			this.optShapeRectangle = new System.Windows.Forms.RadioButton();
			this.optShapeRoundedRectangle = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optNeedleStyleHandle = new System.Windows.Forms.RadioButton();
			this.optNeedleStyleArrow = new System.Windows.Forms.RadioButton();
			this.optNeedleStyleReverseArrow = new System.Windows.Forms.RadioButton();
			this.optNeedleStyleLine = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.optBorderStyleNone = new System.Windows.Forms.RadioButton();
			this.optBorderStyleFlat = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRaised = new System.Windows.Forms.RadioButton();
			this.optBorderStyleIndented = new System.Windows.Forms.RadioButton();
			this.optBorderStyleEditBox = new System.Windows.Forms.RadioButton();
			this.optBorderStyleShaded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleShadedwithInset = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRounded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRoundedwithInset = new System.Windows.Forms.RadioButton();
			this.chkEnableFill = new System.Windows.Forms.CheckBox();
			this.chkenableThresholds = new System.Windows.Forms.CheckBox();
			this.cmdShowProperties = new System.Windows.Forms.Button();
			this.cmdShowStdSliderInfo = new System.Windows.Forms.Button();
			this.groupStdSliderInfo = new System.Windows.Forms.GroupBox();
			this.browseStdSliderInfo = new AxSHDocVw.AxWebBrowser();
			this.groupSliderProperties = new System.Windows.Forms.GroupBox();
			this.propertiesSlider = new System.Windows.Forms.PropertyGrid();
			this.tabConnection = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.InputSlider = new CyveDex.Controls.Slider();
			this.label2 = new System.Windows.Forms.Label();
			this.OutputSlider = new CyveDex.Controls.Slider();
			this.displayInput = new CyveDex.Controls.Display();
			this.chkManualInput = new System.Windows.Forms.CheckBox();
			this.cmdViewCode = new System.Windows.Forms.Button();
			this.cmdShowConnectionInfo = new System.Windows.Forms.Button();
			this.groupConnectionInfo = new System.Windows.Forms.GroupBox();
			this.browseConnectionInfo = new AxSHDocVw.AxWebBrowser();
			this.tabDragDrop = new System.Windows.Forms.TabPage();
			this.listViewChannels = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.Min = new System.Windows.Forms.ColumnHeader();
			this.Max = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label7 = new System.Windows.Forms.Label();
			this.DragDropSlider = new CyveDex.Controls.Slider();
			this.lblDragDropDesc = new System.Windows.Forms.Label();
			this.lblDragDropUnits = new System.Windows.Forms.Label();
			this.cmdShowDragDropInfo = new System.Windows.Forms.Button();
			this.groupDragDropInfo = new System.Windows.Forms.GroupBox();
			this.browseDragDropInfo = new AxSHDocVw.AxWebBrowser();
			this.tabPanel = new System.Windows.Forms.TabPage();
			this.label9 = new System.Windows.Forms.Label();
			this.SliderEngineSpeed = new CyveDex.Controls.Slider();
			this.label10 = new System.Windows.Forms.Label();
			this.SliderOilPressure = new CyveDex.Controls.Slider();
			this.label11 = new System.Windows.Forms.Label();
			this.SliderRoomTemp = new CyveDex.Controls.Slider();
			this.label12 = new System.Windows.Forms.Label();
			this.SliderCurrent = new CyveDex.Controls.Slider();
			this.label13 = new System.Windows.Forms.Label();
			this.SliderVolts = new CyveDex.Controls.Slider();
			this.label14 = new System.Windows.Forms.Label();
			this.SliderSetFlow = new CyveDex.Controls.Slider();
			this.label15 = new System.Windows.Forms.Label();
			this.SliderFuelFlow = new CyveDex.Controls.Slider();
			this.tabMultiNeedleSetpoint = new System.Windows.Forms.TabPage();
			this.sliderMultiNeedle = new CyveDex.Controls.SliderMultiNeedle();
			this.chkManualSetpoint = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cmdShowMultiNeedleProperties = new System.Windows.Forms.Button();
			this.cmdShowMultiNeedleSliderInfo = new System.Windows.Forms.Button();
			this.groupMultiNeedleInfo = new System.Windows.Forms.GroupBox();
			this.browseMultiNeedleInfo = new AxSHDocVw.AxWebBrowser();
			this.groupMultiNeedleSliderProperties = new System.Windows.Forms.GroupBox();
			this.propertiesMultiNeedleSlider = new System.Windows.Forms.PropertyGrid();
			this.tabMultiNeedleBarGraph = new System.Windows.Forms.TabPage();
			this.sliderMultiNeedleBarGraph = new CyveDex.Controls.SliderMultiNeedle();
			this.cmdShowMultiNeedleBarGraphProperties = new System.Windows.Forms.Button();
			this.cmdShowMultiNeedleBarGraphInfo = new System.Windows.Forms.Button();
			this.groupMultiNeedleBarGraph = new System.Windows.Forms.GroupBox();
			this.browseMultiNeedleBarGraphInfo = new AxSHDocVw.AxWebBrowser();
			this.groupMultiNeedleSliderBarGraphProperties = new System.Windows.Forms.GroupBox();
			this.propertiesMultiNeedleBarGraphSlider = new System.Windows.Forms.PropertyGrid();
			this.SuspendLayout();
			//
			// tabsliderStandard
			//
			this.tabsliderStandard.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.sliderStandard, this.groupBox3, this.groupBox1, this.groupBox2, this.chkEnableFill, this.chkenableThresholds,
				this.cmdShowProperties, this.cmdShowStdSliderInfo, this.groupStdSliderInfo, this.groupSliderProperties});
			this.tabsliderStandard.Text = "Standard";
			this.sliderStandard.Location = new System.Drawing.Point(8, 8);
			this.sliderStandard.Scale.Maximum = 50;
			this.sliderStandard.Scale.Minimum = -50;
			this.sliderStandard.Size = new System.Drawing.Size(344, 80);
			this.sliderStandard.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.sliderStandard_PropertyChanged);
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.optShapeEllipse, this.optShapeRectangle, this.optShapeRoundedRectangle});
			this.groupBox3.Location = new System.Drawing.Point(8, 96);
			this.groupBox3.Size = new System.Drawing.Size(110, 92);
			this.groupBox3.Text = "Shape";
			this.optShapeEllipse.AutoSize = true;
			this.optShapeEllipse.Location = new System.Drawing.Point(10, 18);
			this.optShapeEllipse.Name = "optShapeEllipse";
			this.optShapeEllipse.Text = "Ellipse";
			this.optShapeEllipse.CheckedChanged += new System.EventHandler(this.setShape);
			this.optShapeRectangle.AutoSize = true;
			this.optShapeRectangle.Location = new System.Drawing.Point(10, 40);
			this.optShapeRectangle.Name = "optShapeRectangle";
			this.optShapeRectangle.Text = "Rectangle";
			this.optShapeRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			this.optShapeRoundedRectangle.AutoSize = true;
			this.optShapeRoundedRectangle.Checked = true;
			this.optShapeRoundedRectangle.Location = new System.Drawing.Point(10, 62);
			this.optShapeRoundedRectangle.Name = "optShapeRoundedRectangle";
			this.optShapeRoundedRectangle.Text = "Rounded";
			this.optShapeRoundedRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.optNeedleStyleHandle, this.optNeedleStyleArrow, this.optNeedleStyleReverseArrow, this.optNeedleStyleLine});
			this.groupBox1.Location = new System.Drawing.Point(124, 96);
			this.groupBox1.Size = new System.Drawing.Size(110, 114);
			this.groupBox1.Text = "Needle";
			this.optNeedleStyleHandle.AutoSize = true;
			this.optNeedleStyleHandle.Location = new System.Drawing.Point(10, 18);
			this.optNeedleStyleHandle.Text = "Handle";
			this.optNeedleStyleHandle.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);
			this.optNeedleStyleArrow.AutoSize = true;
			this.optNeedleStyleArrow.Checked = true;
			this.optNeedleStyleArrow.Location = new System.Drawing.Point(10, 40);
			this.optNeedleStyleArrow.Text = "Arrow";
			this.optNeedleStyleArrow.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);
			this.optNeedleStyleReverseArrow.AutoSize = true;
			this.optNeedleStyleReverseArrow.Location = new System.Drawing.Point(10, 62);
			this.optNeedleStyleReverseArrow.Text = "Reverse arrow";
			this.optNeedleStyleReverseArrow.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);
			this.optNeedleStyleLine.AutoSize = true;
			this.optNeedleStyleLine.Location = new System.Drawing.Point(10, 84);
			this.optNeedleStyleLine.Text = "Line";
			this.optNeedleStyleLine.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.optBorderStyleNone, this.optBorderStyleFlat, this.optBorderStyleRaised, this.optBorderStyleIndented, this.optBorderStyleEditBox,
				this.optBorderStyleShaded, this.optBorderStyleShadedwithInset, this.optBorderStyleRounded, this.optBorderStyleRoundedwithInset});
			this.groupBox2.Location = new System.Drawing.Point(240, 96);
			this.groupBox2.Size = new System.Drawing.Size(112, 224);
			this.groupBox2.Text = "Border";
			this.optBorderStyleNone.AutoSize = true;
			this.optBorderStyleNone.Location = new System.Drawing.Point(10, 18);
			this.optBorderStyleNone.Name = "optBorderStyleNone";
			this.optBorderStyleNone.Text = "None";
			this.optBorderStyleNone.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleFlat.AutoSize = true;
			this.optBorderStyleFlat.Location = new System.Drawing.Point(10, 40);
			this.optBorderStyleFlat.Name = "optBorderStyleFlat";
			this.optBorderStyleFlat.Text = "Flat";
			this.optBorderStyleFlat.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleRaised.AutoSize = true;
			this.optBorderStyleRaised.Location = new System.Drawing.Point(10, 62);
			this.optBorderStyleRaised.Name = "optBorderStyleRaised";
			this.optBorderStyleRaised.Text = "Raised";
			this.optBorderStyleRaised.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleIndented.AutoSize = true;
			this.optBorderStyleIndented.Location = new System.Drawing.Point(10, 84);
			this.optBorderStyleIndented.Name = "optBorderStyleIndented";
			this.optBorderStyleIndented.Text = "Indented";
			this.optBorderStyleIndented.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleEditBox.AutoSize = true;
			this.optBorderStyleEditBox.Location = new System.Drawing.Point(10, 106);
			this.optBorderStyleEditBox.Name = "optBorderStyleEditBox";
			this.optBorderStyleEditBox.Text = "Edit box";
			this.optBorderStyleEditBox.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleShaded.AutoSize = true;
			this.optBorderStyleShaded.Checked = true;
			this.optBorderStyleShaded.Location = new System.Drawing.Point(10, 128);
			this.optBorderStyleShaded.Name = "optBorderStyleShaded";
			this.optBorderStyleShaded.Text = "Shaded";
			this.optBorderStyleShaded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleShadedwithInset.AutoSize = true;
			this.optBorderStyleShadedwithInset.Location = new System.Drawing.Point(10, 150);
			this.optBorderStyleShadedwithInset.Name = "optBorderStyleShadedwithInset";
			this.optBorderStyleShadedwithInset.Text = "Shaded, inset";
			this.optBorderStyleShadedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleRounded.AutoSize = true;
			this.optBorderStyleRounded.Location = new System.Drawing.Point(10, 172);
			this.optBorderStyleRounded.Name = "optBorderStyleRounded";
			this.optBorderStyleRounded.Text = "Rounded";
			this.optBorderStyleRounded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.optBorderStyleRoundedwithInset.AutoSize = true;
			this.optBorderStyleRoundedwithInset.Location = new System.Drawing.Point(10, 194);
			this.optBorderStyleRoundedwithInset.Name = "optBorderStyleRoundedwithInset";
			this.optBorderStyleRoundedwithInset.Text = "Rounded, inset";
			this.optBorderStyleRoundedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			this.chkEnableFill.AutoSize = true;
			this.chkEnableFill.Location = new System.Drawing.Point(8, 200);
			this.chkEnableFill.Text = "Fill";
			this.chkEnableFill.CheckedChanged += new System.EventHandler(this.chkEnableFill_CheckedChanged);
			this.chkenableThresholds.AutoSize = true;
			this.chkenableThresholds.Location = new System.Drawing.Point(8, 224);
			this.chkenableThresholds.Text = "Thresholds";
			this.chkenableThresholds.CheckedChanged += new System.EventHandler(this.chkenableThresholds_CheckedChanged);
			this.cmdShowProperties.Location = new System.Drawing.Point(8, 340);
			this.cmdShowProperties.Size = new System.Drawing.Size(100, 23);
			this.cmdShowProperties.Text = "Properties >>";
			this.cmdShowProperties.Click += new System.EventHandler(this.cmdShowProperties_Click);
			this.cmdShowStdSliderInfo.Location = new System.Drawing.Point(114, 340);
			this.cmdShowStdSliderInfo.Size = new System.Drawing.Size(100, 23);
			this.cmdShowStdSliderInfo.Text = "Information >>";
			this.cmdShowStdSliderInfo.Click += new System.EventHandler(this.cmdShowStdInfo_Click);
			this.groupStdSliderInfo.Controls.Add(this.browseStdSliderInfo);
			this.groupStdSliderInfo.Location = new System.Drawing.Point(368, 8);
			this.groupStdSliderInfo.Text = "Information";
			this.browseStdSliderInfo.Location = new System.Drawing.Point(8, 18);
			this.groupSliderProperties.Controls.Add(this.propertiesSlider);
			this.groupSliderProperties.Location = new System.Drawing.Point(368, 8);
			this.groupSliderProperties.Tag = "";
			this.groupSliderProperties.Text = "Properties";
			this.groupSliderProperties.Visible = false;
			this.propertiesSlider.SelectedObject = this.sliderStandard;
			//
			// tabConnection
			//
			this.tabConnection.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.InputSlider, this.label2, this.OutputSlider, this.displayInput, this.chkManualInput,
				this.cmdViewCode, this.cmdShowConnectionInfo, this.groupConnectionInfo});
			this.tabConnection.Text = "Connection";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Text = "Input slider: drag the handle";
			this.InputSlider.Location = new System.Drawing.Point(8, 26);
			this.InputSlider.Size = new System.Drawing.Size(344, 64);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 98);
			this.label2.Text = "Output slider and display: follow the input";
			this.OutputSlider.Location = new System.Drawing.Point(8, 116);
			this.OutputSlider.Size = new System.Drawing.Size(344, 64);
			this.displayInput.Location = new System.Drawing.Point(8, 190);
			this.displayInput.Size = new System.Drawing.Size(120, 20);
			this.chkManualInput.AutoSize = true;
			this.chkManualInput.Checked = true;
			this.chkManualInput.Location = new System.Drawing.Point(140, 190);
			this.chkManualInput.Text = "Manual input";
			this.chkManualInput.CheckedChanged += new System.EventHandler(this.chkManualInput_CheckedChanged);
			this.cmdViewCode.Location = new System.Drawing.Point(8, 340);
			this.cmdViewCode.Size = new System.Drawing.Size(100, 23);
			this.cmdViewCode.Text = "View Code";
			this.cmdViewCode.Click += new System.EventHandler(this.cmdViewCode_Click);
			this.cmdShowConnectionInfo.Location = new System.Drawing.Point(114, 340);
			this.cmdShowConnectionInfo.Size = new System.Drawing.Size(100, 23);
			this.cmdShowConnectionInfo.Text = "Information >>";
			this.cmdShowConnectionInfo.Click += new System.EventHandler(this.cmdShowConnectionInfo_Click);
			this.groupConnectionInfo.Controls.Add(this.browseConnectionInfo);
			this.groupConnectionInfo.Location = new System.Drawing.Point(368, 8);
			this.groupConnectionInfo.Text = "Information";
			//
			// tabDragDrop
			//
			this.tabDragDrop.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.listViewChannels, this.label7, this.DragDropSlider, this.lblDragDropDesc, this.lblDragDropUnits,
				this.cmdShowDragDropInfo, this.groupDragDropInfo});
			this.tabDragDrop.Text = "Drag and drop";
			this.listViewChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1, this.Min, this.Max, this.columnHeader2, this.columnHeader3});
			this.listViewChannels.FullRowSelect = true;
			this.listViewChannels.Location = new System.Drawing.Point(8, 8);
			this.listViewChannels.Size = new System.Drawing.Size(344, 140);
			this.listViewChannels.View = System.Windows.Forms.View.Details;
			this.listViewChannels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewChannels_MouseDown);
			this.columnHeader1.Text = "Channel";
			this.columnHeader1.Width = 110;
			this.Min.Text = "Min";
			this.Min.Width = 40;
			this.Max.Text = "Max";
			this.Max.Width = 40;
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 100;
			this.columnHeader3.Text = "Units";
			this.columnHeader3.Width = 50;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 156);
			this.label7.Text = "Drag a channel from the list onto the slider";
			this.DragDropSlider.AllowDrop = true;
			this.DragDropSlider.Location = new System.Drawing.Point(8, 174);
			this.DragDropSlider.Size = new System.Drawing.Size(344, 64);
			this.DragDropSlider.DragDrop += new System.Windows.Forms.DragEventHandler(this.sliderDragDrop_DragDrop);
			this.DragDropSlider.DragOver += new System.Windows.Forms.DragEventHandler(this.sliderDragDrop_DragOver);
			this.lblDragDropDesc.AutoSize = true;
			this.lblDragDropDesc.Location = new System.Drawing.Point(8, 246);
			this.lblDragDropUnits.AutoSize = true;
			this.lblDragDropUnits.Location = new System.Drawing.Point(240, 246);
			this.cmdShowDragDropInfo.Location = new System.Drawing.Point(114, 340);
			this.cmdShowDragDropInfo.Size = new System.Drawing.Size(100, 23);
			this.cmdShowDragDropInfo.Text = "Information >>";
			this.cmdShowDragDropInfo.Click += new System.EventHandler(this.cmdShowConnectionInfo_Click);
			this.groupDragDropInfo.Controls.Add(this.browseDragDropInfo);
			this.groupDragDropInfo.Location = new System.Drawing.Point(368, 8);
			this.groupDragDropInfo.Text = "Information";
			//
			// tabPanel
			//
			this.tabPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label9, this.SliderEngineSpeed, this.label10, this.SliderOilPressure, this.label11, this.SliderRoomTemp,
				this.label12, this.SliderCurrent, this.label13, this.SliderVolts, this.label14, this.SliderSetFlow, this.label15, this.SliderFuelFlow});
			this.tabPanel.Text = "Panel";
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 8);
			this.label9.Text = "Engine speed (rpm)";
			this.SliderEngineSpeed.Location = new System.Drawing.Point(8, 24);
			this.SliderEngineSpeed.Scale.Maximum = 800;
			this.SliderEngineSpeed.Size = new System.Drawing.Size(350, 64);
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 96);
			this.label10.Text = "Oil pressure (kPa g)";
			this.SliderOilPressure.Location = new System.Drawing.Point(8, 112);
			this.SliderOilPressure.Size = new System.Drawing.Size(350, 64);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 184);
			this.label11.Text = "Room temperature (°C)";
			this.SliderRoomTemp.Location = new System.Drawing.Point(8, 200);
			this.SliderRoomTemp.Scale.Maximum = 40;
			this.SliderRoomTemp.Scale.Minimum = 15;
			this.SliderRoomTemp.Size = new System.Drawing.Size(350, 64);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 272);
			this.label12.Text = "Current (mA)";
			this.SliderCurrent.Location = new System.Drawing.Point(8, 288);
			this.SliderCurrent.Size = new System.Drawing.Size(350, 64);
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(372, 8);
			this.label13.Text = "Volts (V)";
			this.SliderVolts.Location = new System.Drawing.Point(372, 24);
			this.SliderVolts.Size = new System.Drawing.Size(350, 64);
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(372, 96);
			this.label14.Text = "Fuel flow setpoint (Kg / Hr): drag the handle";
			this.SliderSetFlow.Location = new System.Drawing.Point(372, 112);
			this.SliderSetFlow.Size = new System.Drawing.Size(350, 64);
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(372, 184);
			this.label15.Text = "Fuel flow (Kg / Hr)";
			this.SliderFuelFlow.Location = new System.Drawing.Point(372, 200);
			this.SliderFuelFlow.Size = new System.Drawing.Size(350, 64);
			//
			// tabMultiNeedleSetpoint
			//
			this.tabMultiNeedleSetpoint.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.sliderMultiNeedle, this.chkManualSetpoint, this.label25, this.cmdShowMultiNeedleProperties,
				this.cmdShowMultiNeedleSliderInfo, this.groupMultiNeedleInfo, this.groupMultiNeedleSliderProperties});
			this.tabMultiNeedleSetpoint.Text = "Setpoint";
			this.sliderMultiNeedle.Location = new System.Drawing.Point(8, 8);
			this.sliderMultiNeedle.NeedleCount = 2;
			this.sliderMultiNeedle.Needles[0].Style = CyveDex.Controls.SliderNeedleStyles.ArrowStyle;
			this.sliderMultiNeedle.Size = new System.Drawing.Size(344, 80);
			this.chkManualSetpoint.AutoSize = true;
			this.chkManualSetpoint.Location = new System.Drawing.Point(8, 96);
			this.chkManualSetpoint.Text = "Manual setpoint";
			this.chkManualSetpoint.CheckedChanged += new System.EventHandler(this.chkManualSetpoint_CheckedChanged);
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(8, 120);
			this.label25.Text = "Red: actual value. Blue: setpoint.";
			this.cmdShowMultiNeedleProperties.Location = new System.Drawing.Point(8, 340);
			this.cmdShowMultiNeedleProperties.Size = new System.Drawing.Size(100, 23);
			this.cmdShowMultiNeedleProperties.Text = "Properties >>";
			this.cmdShowMultiNeedleProperties.Click += new System.EventHandler(this.cmdShowMultiNeedleProperties_Click);
			this.cmdShowMultiNeedleSliderInfo.Location = new System.Drawing.Point(114, 340);
			this.cmdShowMultiNeedleSliderInfo.Size = new System.Drawing.Size(100, 23);
			this.cmdShowMultiNeedleSliderInfo.Text = "Information >>";
			this.cmdShowMultiNeedleSliderInfo.Click += new System.EventHandler(this.cmdShowMultiNeedleSliderInfo_Click);
			this.groupMultiNeedleInfo.Controls.Add(this.browseMultiNeedleInfo);
			this.groupMultiNeedleInfo.Location = new System.Drawing.Point(368, 8);
			this.groupMultiNeedleInfo.Text = "Information";
			this.groupMultiNeedleSliderProperties.Controls.Add(this.propertiesMultiNeedleSlider);
			this.groupMultiNeedleSliderProperties.Location = new System.Drawing.Point(368, 8);
			this.groupMultiNeedleSliderProperties.Tag = "";
			this.groupMultiNeedleSliderProperties.Text = "Properties";
			this.groupMultiNeedleSliderProperties.Visible = false;
			this.propertiesMultiNeedleSlider.SelectedObject = this.sliderMultiNeedle;
			//
			// tabMultiNeedleBarGraph
			//
			this.tabMultiNeedleBarGraph.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.sliderMultiNeedleBarGraph, this.cmdShowMultiNeedleBarGraphProperties, this.cmdShowMultiNeedleBarGraphInfo,
				this.groupMultiNeedleBarGraph, this.groupMultiNeedleSliderBarGraphProperties});
			this.tabMultiNeedleBarGraph.Text = "Bar graph";
			this.sliderMultiNeedleBarGraph.Location = new System.Drawing.Point(8, 8);
			this.sliderMultiNeedleBarGraph.NeedleCount = 8;
			foreach(CyveDex.Controls.Needle needle in this.sliderMultiNeedleBarGraph.Needles)
			{
				needle.FillEnabled = true;
				needle.Style = CyveDex.Controls.SliderNeedleStyles.LineStyle;
			}
			this.sliderMultiNeedleBarGraph.Size = new System.Drawing.Size(344, 320);
			this.cmdShowMultiNeedleBarGraphProperties.Location = new System.Drawing.Point(8, 340);
			this.cmdShowMultiNeedleBarGraphProperties.Size = new System.Drawing.Size(100, 23);
			this.cmdShowMultiNeedleBarGraphProperties.Text = "Properties >>";
			this.cmdShowMultiNeedleBarGraphProperties.Click += new System.EventHandler(this.cmdShowMultiNeedleBarGraphProperties_Click);
			this.cmdShowMultiNeedleBarGraphInfo.Location = new System.Drawing.Point(114, 340);
			this.cmdShowMultiNeedleBarGraphInfo.Size = new System.Drawing.Size(100, 23);
			this.cmdShowMultiNeedleBarGraphInfo.Text = "Information >>";
			this.cmdShowMultiNeedleBarGraphInfo.Click += new System.EventHandler(this.cmdShowMultiNeedleBarGraphInfo_Click);
			this.groupMultiNeedleBarGraph.Controls.Add(this.browseMultiNeedleBarGraphInfo);
			this.groupMultiNeedleBarGraph.Location = new System.Drawing.Point(368, 8);
			this.groupMultiNeedleBarGraph.Text = "Information";
			this.groupMultiNeedleSliderBarGraphProperties.Controls.Add(this.propertiesMultiNeedleBarGraphSlider);
			this.groupMultiNeedleSliderBarGraphProperties.Location = new System.Drawing.Point(368, 8);
			this.groupMultiNeedleSliderBarGraphProperties.Tag = "";
			this.groupMultiNeedleSliderBarGraphProperties.Text = "Properties";
			this.groupMultiNeedleSliderBarGraphProperties.Visible = false;
			this.propertiesMultiNeedleBarGraphSlider.SelectedObject = this.sliderMultiNeedleBarGraph;
			//
			// SliderDemo
			//
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tabsliderStandard, this.tabConnection, this.tabDragDrop, this.tabPanel, this.tabMultiNeedleSetpoint, this.tabMultiNeedleBarGraph});
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.Selecttab);
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.MinimumSize = new System.Drawing.Size(392, 480);
			this.Size = new System.Drawing.Size(392, 480);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Slider Demo";
			this.ResumeLayout(false);
		}
		#endregion

		private void chkManualInput_CheckedChanged(object sender, System.EventArgs e)
		{
			displayInput.ReadOnly = !chkManualInput.Checked;
		}
	}
}
