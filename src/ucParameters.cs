/*
 * Shows a contest's name and its periods, one row each, as a read-only list.
 */
using System.Windows.Forms;
using OZ_Contest.Entities;

namespace OZ_Contest
{
  public partial class ucParameters : UserControl
  {
    public ucParameters()
    {
      InitializeComponent();
    }

    public void Clear()
    {
      labelContestNavn.Text     = string.Empty;
      listViewPerioder.Items.Clear();
    }

    /// <summary>
    /// Appends rows without clearing the existing ones, so call Clear first to avoid duplicates.
    /// </summary>
    public void Set(Contest contest)
    {
      labelContestNavn.Text = contest.Name;
      ListViewItem lvi = null;
      foreach (Periode p in contest.ListPeriode)
      {
        lvi       = new ListViewItem(p.Nr.ToString());
        lvi.SubItems.Add(p.Start);
        lvi.SubItems.Add(p.Slut);
        // Drops the first character of the band's enum name for display.
        lvi.SubItems.Add(p.Band.ToString().Substring(1));
        lvi.SubItems.Add(p.Mode.ToString());
        listViewPerioder.Items.Add(lvi);
      }
    }
  }
}
