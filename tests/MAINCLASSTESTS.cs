/*
 * Tests drive MAINCLASS with pipe-separated tags through CallObject and CallForm, checking the
 * static fields that Para2Var fills, the ICOPVIEW screen and its caption, and the ODBC error text
 * returned when the connection fails.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRIDALIX;
using Xunit;

// One class: the values MAINCLASS shares are static, so these tests run one after another.
public class MAINCLASSTESTS
{
	/// <summary>
	/// Path.GetTempFileName creates an empty file, which serves as the database for every good tag.
	/// </summary>
	private static readonly string s_constring = "Driver=SQLite3;Database=" + Path.GetTempFileName();

	[Fact]
	public void CallObjectLoadsTheTagAndOpensTheScreen()
	{
		object s_result = new MAINCLASS().CallObject(s_constring + "|ADMIN|01|HO|Stock view|P1|D9");
		// An empty string means InitSetup left no error message.
		Assert.Equal("", s_result);
		Assert.Contains(Application.OpenForms.Cast<Form>(), s_form => s_form is ICOPVIEW && s_form.Text == "Stock view");
		Assert.Equal(new[] { s_constring, "ADMIN", "01", "HO", "Stock view", "P1", "D9" },
			new[] { MAINCLASS.Set_constring, MAINCLASS.Set_UserId, MAINCLASS.Set_CompId, MAINCLASS.Set_BranCode,
				MAINCLASS.Set_Menudesc, MAINCLASS.Set_FormPara, MAINCLASS.Set_LinkDoc });
	}

	[Fact]
	public void CallObjectReturnsTheOdbcErrorThenClearsIt()
	{
		MAINCLASS s_main = new MAINCLASS();
		// The empty last two fields still split into seven parts, so Para2Var's index 6 exists.
		Assert.Contains("Nope", (string)s_main.CallObject("Driver=Nope|ADMIN|01|HO|Stock view||"));
		// Passes only if the first call's error does not carry over into this result.
		Assert.Equal("", s_main.CallObject(s_constring + "|ADMIN|01|HO|Stock view||"));
	}

	[Fact]
	public void CallFormHandsBackTheScreenUnopened()
	{
		Form s_form = new MAINCLASS().CallForm(s_constring + "|ADMIN|01|HO|Sales view||");
		Assert.IsType<ICOPVIEW>(s_form);
		// CallForm returns the screen without showing it.
		Assert.False(s_form.Visible);
		Assert.Equal("Sales view", s_form.Text);
	}

	[Fact]
	public void AddMyValuesAdds()
	{
		Assert.Equal(3.5, new MAINCLASS().AddMyValues(1, 2.5));
	}
}
