using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DradeVik.Tests
{
	public class StartTests
	{
		[Fact]
		public void ActivationUriOpensTheRunsheet()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Assert.Equal("1426", Ui.Get<Control>(form, "lblRunsheetNo").Text);
				Assert.Equal(12, Ui.Get<RunsheetData>(form, "_RunsheetData").TerritoryList.Count);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}
	}
}
