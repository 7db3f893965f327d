/*
 * Opens the ICOPVIEW form for a host, and holds shared string values in static fields. CallObject
 * and CallForm take the same steps in the same order: clear DLLModule.sErrMsg, set sisCallObj,
 * pass the tag to DLLModule.Para2Var, run InitSetup, then create the form. CallObject shows the
 * form and returns the message text, while CallForm returns the form unshown.
 */
using System;
using System.Windows.Forms;
namespace BRIDALIX
{
	public class MAINCLASS
	{
		/// <summary>
		/// These fields are static, so every instance and caller shares one set of values through
		/// the Set_ properties.
		/// </summary>
		private static string v_constring;
		private static string v_userid;
		private static string v_compid;
		private static string v_branid;
		private static string v_menudesc;
		private static string v_formpara;
		private static string v_linkdoc;
		
        public MAINCLASS()
        {
        }
        public object AddMyValues(double Value1, double Value2)
        {
            // The sum is boxed as a double, so 1.5 and 2 come back as an object holding 3.5.
            return Value1 + Value2;
        }
        public object CallObject(object s_objtag)
        {
			BRIDALIX.ICOPVIEW s_class;
            // Cleared first so the returned text holds only what this call sets.
            DLLModule.sErrMsg = "";
            //**** Set Verible
            DLLModule.sisCallObj = true;
            DLLModule.Para2Var(s_objtag);
            DLLModule.InitSetup();
			//**** Call Object
            s_class = new BRIDALIX.ICOPVIEW();
            s_class.Show();
            // Only the local reference is dropped, and the shown form stays open.
            s_class = null;

            return DLLModule.sErrMsg;
        }
        public System.Windows.Forms.Form CallForm(object s_objtag)
        {
            BRIDALIX.ICOPVIEW s_class;
            DLLModule.sErrMsg = "";
            //**** Set Verible
            DLLModule.sisCallObj = true;
            DLLModule.Para2Var(s_objtag);
            DLLModule.InitSetup();
            //**** Call Object
            s_class = new BRIDALIX.ICOPVIEW();
            // Returned without Show, so the caller decides how to display it.
            return s_class;
        }
        public static string Set_constring
        {
            set { v_constring = value; }
            get { return v_constring; }
        }
        public static string Set_UserId
        {
            set { v_userid = value; }
            get { return v_userid; }
        }
        public static string Set_CompId
        {
            set { v_compid = value; }
            get { return v_compid; }
        }
        public static string Set_BranCode
        {
            set { v_branid = value; }
            get { return v_branid; }
        }
        public static string Set_Menudesc
        {
            set { v_menudesc = value; }
            get { return v_menudesc; }
        }
        public static string Set_FormPara
        {
            set { v_formpara = value; }
            get { return v_formpara; }
        }
        public static string Set_LinkDoc
        {
            set { v_linkdoc = value; }
            get { return v_linkdoc; }
        }
    }
}
