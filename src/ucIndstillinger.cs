/*
 * A settings panel that copies the contest options between Properties.Settings.Default and its
 * controls in both directions, using the public properties below, which read and write the
 * controls directly without keeping a copy. Contest enables or disables the 80m group and the
 * Christmas/New Year group for the chosen contest type, and Valider checks that a log folder has
 * been chosen before the settings are accepted. The log folder text box is disabled in the
 * designer, so the browse button is the only way to change it.
 */
using System;
using System.Windows.Forms;

using OZ_Contest.Enums;

namespace OZ_Contest
{
  public partial class ucIndstillinger : UserControl
  {
    #region Public Methods

    public ucIndstillinger()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Loads every stored setting into the controls; ControlsToSettings writes the same six values
    /// back, and neither method calls Save.
    /// </summary>
    public void SettingsToControls()
    {
      Klasse80m  =    Properties.Settings.Default.Class80m;
      Multiplier =    Properties.Settings.Default.Multiplier;
      Klasse =        Properties.Settings.Default.Klasse;
      IndtastUnderTest = Properties.Settings.Default.IndtastUnderTest;
      StopUr           = Properties.Settings.Default.StopUr;
      textBoxLogBibliotek.Text = Properties.Settings.Default.LogBibliotek;
    }

    public void ControlsToSettings()
    {
      Properties.Settings.Default.Class80m              = Klasse80m;
      Properties.Settings.Default.Multiplier            = Multiplier;
      Properties.Settings.Default.Klasse                = Klasse;
      Properties.Settings.Default.IndtastUnderTest      = IndtastUnderTest;
      Properties.Settings.Default.StopUr                = StopUr;
      Properties.Settings.Default.LogBibliotek          = textBoxLogBibliotek.Text;
    }

    #endregion Public Methods

    #region Public Properties

    public string Klasse80m
    {
      get { return comboBoxKlasse80m.Text; }
      set { comboBoxKlasse80m.Text = value; }
    }

    public string Multiplier
    {
      get { return comboBoxMult.Text; }
      set { comboBoxMult.Text = value; }
    }

    public string Klasse
    {
      get { return comboBoxKlasse.Text; }
      set { comboBoxKlasse.Text = value; }
    }

    public bool IndtastUnderTest
    {
      get { return checkBoxIndtastUnderTest.Checked; }
      set { checkBoxIndtastUnderTest.Checked = value; }
    }

    public bool StopUr
    {
      get { return checkBoxStopUr.Checked; }
      set { checkBoxStopUr.Checked = value; }
    }

    public string LogBibliotek
    {
      get { return textBoxLogBibliotek.Text; }
      set { textBoxLogBibliotek.Text = value; }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Each listed case enables the log group; contest types not listed here leave every group's
    /// Enabled state unchanged.
    /// </summary>
    public void Contest(ContestType contestType)
    {
      switch (contestType)
      {
        case ContestType.Ukendt:
          groupBoxJulNytTest.Enabled = false;
          groupBox80mTest.Enabled = false;
          groupBoxLog.Enabled = true;
          break;
        case ContestType.Aktivitetstest80mCW:
        case ContestType.Aktivitetstest80mSSB:
          groupBoxJulNytTest.Enabled = false;
          groupBox80mTest.Enabled = true;
          groupBoxLog.Enabled = true;
          break;
        case ContestType.JuletestCW:
        case ContestType.JuletestSSB:
        case ContestType.NytaarstestCW:
        case ContestType.NytaarstestSSB:
          groupBoxJulNytTest.Enabled = true;
          groupBox80mTest.Enabled = false;
          groupBoxLog.Enabled = true;
          break;
      }
    }

    /// <summary>
    /// On failure sets fejltekst, moves focus to the folder box and returns false; on success
    /// fejltekst is left untouched.
    /// </summary>
    public bool Valider(ref string fejltekst)
    {
      if (LogBibliotek.Length == 0)
      {
        fejltekst = "Du skal vælge logbibliotek";
        textBoxLogBibliotek.Focus();
        return false;
      }
      else
        return true;
    }
    #endregion Public Methods

    #region Event handlers

    /// <summary>
    /// Starts the dialog at the current folder and copies the chosen path back only on OK, so
    /// Cancel keeps the old value.
    /// </summary>
    private void buttonLogBibliotek_Click(object sender, EventArgs e)
    {
      folderBrowserDialogLogBibliotek.SelectedPath = textBoxLogBibliotek.Text;
      if (folderBrowserDialogLogBibliotek.ShowDialog() == DialogResult.OK)
      {
        textBoxLogBibliotek.Text = folderBrowserDialogLogBibliotek.SelectedPath;
      }

    }

    private void ucIndstillinger_Load(object sender, EventArgs e)
    {
      // Binds the 80m class list to the Class80m enum values, which replaces the digits "0" to "9"
      // set in the designer once the control loads.
      comboBoxKlasse80m.DataSource = Enum.GetValues(typeof(Class80m));
    }
    #endregion Event handlers

  }
}
