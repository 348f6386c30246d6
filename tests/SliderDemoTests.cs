/*
 * Drives the slider demonstration form through its private fields and methods, found by
 * reflection, and steps its message loop with DoEvents so timers and handlers run between actions.
 * xUnit builds a new instance for each test, so each test gets its own shown form and disposes of
 * it afterwards. Tabs and buttons are worked through the Show and Click helpers, which pump after
 * each action. Follows compares a needle with the channel of the same name in the form's
 * configuration. This lets the tests check which sliders update, the sizes the form takes, and
 * what the option controls and input events do.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyveDex.Channels;
using CyveDex.Controls;
using CyveDex.Demonstration;
using SliderDemonstration;
using Xunit;

public class SliderDemoTests : IDisposable
{
	private const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
	private readonly SliderDemo form = new SliderDemo();

	public SliderDemoTests()
	{
		form.Show();
		// Pumping lets the new form handle its pending messages before the test acts on it.
		Pump(100);
	}

	public void Dispose()
	{
		form.Dispose();
	}

	/// <summary>
	/// Each round handles every queued message, timer ticks included, then sleeps 10 ms until the
	/// time is up.
	/// </summary>
	private static void Pump(int milliseconds)
	{
		for(DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(10))
			Application.DoEvents();
	}

	private T Field<T>(string name)
	{
		// The walk climbs to base types because private fields declared on a base are not returned
		// for the derived type. A name found on no type runs the walk to a null type and throws.
		for(Type type = typeof(SliderDemo); ; type = type.BaseType)
			if(type.GetField(name, hidden) != null)
				return (T)type.GetField(name, hidden).GetValue(form);
	}

	private static void Call(object control, string method, object argument)
	{
		// The method is found by name alone and invoked with the single argument, so handlers such
		// as OnMouseDown run without real input.
		control.GetType().GetMethod(method, hidden).Invoke(control, new object[] { argument });
	}

	private void Show(string tab)
	{
		Field<TabControl>("tabControl").SelectedTab = Field<TabPage>(tab);
		// The pause gives the new tab's handlers and update timers time to run.
		Pump(200);
	}

	private void Click(string button)
	{
		Field<Button>(button).PerformClick();
		Pump(100);
	}

	private bool Follows(Needle needle, string channel)
	{
		// The match is exact, so a needle that lags its channel by even one update counts as not
		// following.
		return needle.Value == ((NumericChannel)Field<Configuration>("configuration").Children.GetObject(channel)).Value;
	}

	// What a browser shows for the page beside the program.
	private static string Page(string name)
	{
		AxSHDocVw.AxWebBrowser browser = new AxSHDocVw.AxWebBrowser();
		object none = null;
		// The refs are passed as null, and the text returned is whatever the control shows,
		// including its message when the file can't be read.
		browser.Navigate(Application.StartupPath + @"\" + name, ref none, ref none, ref none, ref none);
		return browser.Text;
	}

	[Fact]
	public void MainShowsTheSplashThenTheFormAndCloseEndsIt()
	{
		bool splashFirst = false;
		SliderDemo shown = null;
		// The splash counts as first only if, at some idle moment, it is open and no SliderDemo
		// other than the test's own form exists yet.
		EventHandler idle = delegate { splashFirst |= Application.OpenForms.OfType<SplashForm>().Any() && !Application.OpenForms.OfType<SliderDemo>().Any(f => f != form); };
		Application.Idle += idle;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		// Ticks run inside the loop that Main starts; once a new SliderDemo is open and the splash
		// is gone, the test clicks that form's close button, declared on the base type.
		timer.Tick += delegate
		{
			shown = Application.OpenForms.OfType<SliderDemo>().FirstOrDefault(f => f != form);
			if(shown == null || Application.OpenForms.OfType<SplashForm>().Any())
				return;
			timer.Stop();
			((Button)typeof(SliderDemo).BaseType.GetField("cmdClose", hidden).GetValue(shown)).PerformClick();
		};
		timer.Start();
		// Invoke blocks until Main returns, which the close click brings about.
		typeof(SliderDemo).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
		// Application.Idle is static, so the handler has to be removed or it outlives the test.
		Application.Idle -= idle;
		Assert.True(splashFirst);
		Assert.True(shown.IsDisposed);
	}

	[Fact]
	public void OnlyTheVisibleTabsSlidersFollowTheirChannels()
	{
		// Only the standard slider follows on every tab; each other slider follows only while its
		// own tab is shown.
		foreach(string tab in new[] { "tabsliderStandard", "tabConnection", "tabDragDrop", "tabPanel", "tabMultiNeedleSetpoint", "tabMultiNeedleBarGraph" })
		{
			Show(tab);
			Assert.True(Follows(Field<Slider>("sliderStandard").Needle, "Sinewave"));
			Assert.Equal(tab == "tabPanel", Follows(Field<Slider>("SliderEngineSpeed").Needle, "Engine Speed"));
			Assert.Equal(tab == "tabMultiNeedleSetpoint", Follows(Field<SliderMultiNeedle>("sliderMultiNeedle").Needles[0], "MultiInputActual"));
			for(int i = 0; i < 8; i++)
				Assert.Equal(tab == "tabMultiNeedleBarGraph", Follows(Field<SliderMultiNeedle>("sliderMultiNeedleBarGraph").Needles[i], "MultiInputGraphSineWave" + (i + 1)));
			// The panel's fixed border is set after its size, and takes a little of the width.
			Assert.InRange(form.Width, tab == "tabPanel" ? 756 : 392, tab == "tabPanel" ? 760 : 392);
			// Unlike the width, the height stays at 480 on every tab.
			Assert.Equal(480, form.Height);
		}
	}

	[Fact]
	public void OptionsAndThePropertyGridKeepTheStandardSliderInStep()
	{
		Slider slider = Field<Slider>("sliderStandard");
		// Each option control sets the matching slider property; later, setting the properties
		// directly checks the matching radio buttons.
		Field<RadioButton>("optShapeEllipse").Checked = true;
		Field<RadioButton>("optBorderStyleRoundedwithInset").Checked = true;
		Field<RadioButton>("optNeedleStyleReverseArrow").Checked = true;
		Field<CheckBox>("chkEnableFill").Checked = true;
		Field<CheckBox>("chkenableThresholds").Checked = true;
		Assert.Equal(Shapes.Ellipse, slider.Shape);
		Assert.Equal(BorderStyles.RoundedWithInset, slider.BorderStyle);
		Assert.Equal(SliderNeedleStyles.ReverseArrowStyle, slider.Needle.Style);
		Assert.True(slider.Needle.FillEnabled && slider.Scale.ThresholdsEnabled);
		Click("cmdShowProperties");
		Assert.True(Field<GroupBox>("groupSliderProperties").Visible);
		Assert.Same(slider, Field<PropertyGrid>("propertiesSlider").SelectedObject);
		slider.BorderStyle = BorderStyles.Flat;
		slider.Shape = Shapes.Rectangle;
		Assert.True(Field<RadioButton>("optBorderStyleFlat").Checked && Field<RadioButton>("optShapeRectangle").Checked);
	}

	[Fact]
	public void InformationOpensTheSharedAreaForEveryTab()
	{
		// The five information buttons share one area, so opening it from one tab sets every
		// button to the open text and widens the form from 392 to 760.
		string[] information = { "cmdShowStdSliderInfo", "cmdShowConnectionInfo", "cmdShowDragDropInfo", "cmdShowMultiNeedleSliderInfo", "cmdShowMultiNeedleBarGraphInfo" };
		Show("tabDragDrop");
		Click("cmdShowDragDropInfo");
		Assert.Equal(760, form.Width);
		Assert.All(information, button => Assert.Equal("Information <<", Field<Button>(button).Text));
		Assert.Equal(Page("DragDropInfo.htm"), Field<AxSHDocVw.AxWebBrowser>("browseDragDropInfo").Text);
		Show("tabMultiNeedleSetpoint");
		// Opening the properties closes the shared information area; clicking again closes the
		// properties and the form narrows back to 392.
		Click("cmdShowMultiNeedleProperties");
		Assert.Equal("Properties <<", Field<Button>("cmdShowMultiNeedleProperties").Text);
		Assert.Equal("Information >>", Field<Button>("cmdShowMultiNeedleSliderInfo").Text);
		Assert.True(Field<GroupBox>("groupMultiNeedleSliderProperties").Visible);
		Click("cmdShowMultiNeedleProperties");
		Assert.Equal(392, form.Width);
		Assert.All(information, button => Assert.Equal("Information >>", Field<Button>(button).Text));
	}

	[Fact]
	public void OneVariableLinksTheInputSliderOutputSliderAndDisplay()
	{
		Show("tabConnection");
		Slider input = Field<Slider>("InputSlider"), output = Field<Slider>("OutputSlider");
		Display display = Field<Display>("displayInput");
		// The display shows the value with three decimals.
		Assert.Equal("0.500", display.Text);
		// A press and release at a quarter of the slider's width sets the needle; the output
		// slider and the display then show the same value through the shared variable.
		Call(input, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, input.Width / 4, 20, 0));
		Call(input, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, input.Width / 4, 20, 0));
		Assert.InRange(input.Needle.Value, 15, 30);
		Assert.Equal(input.Needle.Value, output.Needle.Value);
		Assert.Equal(input.Needle.Value.ToString("N3"), display.Text);
		display.Text = "25";
		// Enter applies the typed value to both sliders; text that isn't a number is refused and
		// the display goes back to 25.000.
		Call(display, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		Assert.Equal(25, input.Needle.Value);
		Assert.Equal(25, output.Needle.Value);
		display.Text = "abc";
		Call(display, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		Assert.Equal("25.000", display.Text);
		Field<CheckBox>("chkManualInput").Checked = false;
		Assert.True(display.ReadOnly);
	}

	[Fact]
	public void ViewCodeShowsTheCodePageInAModalWindow()
	{
		Show("tabConnection");
		InfoForm shown = null;
		string text = null;
		// The timer starts before the click so its tick can run inside the modal window's loop,
		// read the window's text and close it.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
		timer.Tick += delegate
		{
			timer.Stop();
			shown = Application.OpenForms.OfType<InfoForm>().Single();
			text = shown.Controls[0].Text;
			shown.Close();
		};
		timer.Start();
		Click("cmdViewCode");
		Assert.Equal("View Code", shown.Text);
		Assert.Equal(Page("InputSliderCode.htm"), text);
		Assert.True(shown.IsDisposed);
	}

	[Fact]
	public void DroppingAListedChannelConnectsTheSliderAndOtherDataIsRefused()
	{
		Show("tabDragDrop");
		Assert.Equal(new[] { "Engine Speed", "Oil Pressure", "Room Temperature", "Current", "Volts", "Fuel Flow" }, Field<ListView>("listViewChannels").Items.Cast<ListViewItem>().Select(item => item.Text));
		Slider slider = Field<Slider>("DragDropSlider");
		// Only the string of a listed channel is taken with Copy; another string or a number gets
		// None.
		foreach(object data in new object[] { "bogus", 42, "Engine Speed" })
		{
			DragEventArgs over = new DragEventArgs(new DataObject(data), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			Call(slider, "OnDragOver", over);
			Assert.Equal(data.Equals("Engine Speed") ? DragDropEffects.Copy : DragDropEffects.None, over.Effect);
		}
		Call(slider, "OnDragDrop", new DragEventArgs(new DataObject("Engine Speed"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
		// The pause lets the connected slider pick up the channel's scale, name, units and value.
		Pump(200);
		Assert.Equal(800, slider.Scale.Maximum);
		Assert.Equal("Engine Speed", Field<Label>("lblDragDropDesc").Text);
		Assert.Equal("rpm", Field<Label>("lblDragDropUnits").Text);
		Assert.True(Follows(slider.Needle, "Engine Speed"));
	}

	[Fact]
	public void FuelFlowFollowsTheSetpointWithNoise()
	{
		Show("tabPanel");
		Field<Slider>("SliderSetFlow").Needle.Value = 40;
		// With the setpoint at 40, five readings 60 ms apart must stay between 40 and 43.
		for(int i = 0; i < 5; i++, Pump(60))
			Assert.InRange(Field<Slider>("SliderFuelFlow").Needle.Value, 40, 43);
	}

	[Fact]
	public void TheSetpointIsDrivenByTheWaveOrByHand()
	{
		Show("tabMultiNeedleSetpoint");
		SliderMultiNeedle slider = Field<SliderMultiNeedle>("sliderMultiNeedle");
		Assert.True(Follows(slider.Needles[1], "MultiInputSetpointWave"));
		// Manual mode turns the setpoint needle into a handle that writes to MultiInputSetpoint
		// instead of following the wave, and the actual needle comes within 5 of the value set.
		Field<CheckBox>("chkManualSetpoint").Checked = true;
		Assert.Equal(SliderNeedleStyles.Handle, slider.Needles[1].Style);
		slider.Needles[1].Value = 40;
		Pump(200);
		Assert.True(Follows(slider.Needles[1], "MultiInputSetpoint"));
		Assert.Equal(40, slider.Needles[1].Value);
		Assert.InRange(slider.Needles[0].Value, 35, 45);
	}
}
