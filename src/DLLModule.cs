using System;
using System.Data.Odbc;
namespace BRIDALIX
{
	/// <summary>
	/// Shared state and setup behind MAINCLASS's calls from the host.
	/// </summary>
	public static class DLLModule
	{
		public static string sErrMsg = "";
		public static bool sisCallObj;

		/// <summary>
		/// The tag is constring|userid|compid|brancode|menudesc|formpara|linkdoc.
		/// </summary>
		public static void Para2Var(object s_objtag)
		{
			string[] s_para = Convert.ToString(s_objtag).Split('|');
			MAINCLASS.Set_constring = s_para[0];
			MAINCLASS.Set_UserId = s_para[1];
			MAINCLASS.Set_CompId = s_para[2];
			MAINCLASS.Set_BranCode = s_para[3];
			MAINCLASS.Set_Menudesc = s_para[4];
			MAINCLASS.Set_FormPara = s_para[5];
			MAINCLASS.Set_LinkDoc = s_para[6];
		}

		/// <summary>
		/// Checks that the screens' database can be reached; a failure is left in sErrMsg.
		/// </summary>
		public static void InitSetup()
		{
			try
			{
				using (OdbcConnection s_conn = new OdbcConnection(MAINCLASS.Set_constring))
				{
					s_conn.Open();
				}
			}
			catch (Exception s_ex)
			{
				sErrMsg = s_ex.Message;
			}
		}
	}
}
