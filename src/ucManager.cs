/*
 * An edit panel for the 80m manager's name and mail address, stored in
 * Properties.Settings.Default. SettingsToControls and ControlsToSettings move the two values
 * through the Manager and Mail properties. Valider reports only the first problem it finds,
 * checking the name before the mail.
 */
using System.Windows.Forms;

using OZ_Contest.Enums;
using OZ_Contest.Common;
namespace OZ_Contest
{
  public partial class ucManager : UserControl
  {
    #region Public Methods

    public ucManager()
    {
      InitializeComponent();
    }

    public void SettingsToControls()
    {
      Manager = Properties.Settings.Default.Manager80m;
      Mail    = Properties.Settings.Default.Mail80m;
    }

    public void ControlsToSettings()
    {
      Properties.Settings.Default.Manager80m = Manager;
      Properties.Settings.Default.Mail80m    = Mail;
    }
    #endregion Public Methods

    #region Public Properties

    public string Mail
    {
      get { return textBoxMail.Text; }
      set { textBoxMail.Text = value; }
    }

    public string Manager
    {
      get { return textBoxManager.Text; }
      set { textBoxManager.Text = value; }
    }
    #endregion Public Properties
    #region Public Methods
   /// <summary>
   /// An empty name fails before the mail is checked; the mail format is judged by
   /// Utils.IsValidEmail, and on failure focus moves to the field in error.
   /// </summary>
   public bool Valider(ref string fejltekst)
    {
      if (Manager.Length == 0)
      {
        fejltekst = "Manager skal udfyldes";
        textBoxManager.Focus();
        return false;
      }
      else if (!Utils.IsValidEmail(textBoxMail.Text))
      {
        fejltekst = "Formatet på mail skal være adr@eksempel.example";
        textBoxMail.Focus();
        return false;
      }
      else
        return true;
    }
    #endregion Public Methods
  }
}
