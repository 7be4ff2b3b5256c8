using System;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace FenleVik
{
    public static class EvneliaPomocne
    {
        #region string
        /// <summary>
        /// Escapes all wilcard characters in string so that it could be used in LIKE SQL queries
        /// </summary>
        static public string EscapeLikeValue(string valueWithoutWildcards)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < valueWithoutWildcards.Length; i++)
            {
                char c = valueWithoutWildcards[i];

                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append("[").Append(c).Append("]");
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }
        #endregion
        #region datová vrstva
        /// <summary>
        /// Builds the next document number from the cMaskaOb mask of the CR parameters. The year,
        /// series, prefix and suffix are filled in as the parameters enable them.
        /// </summary>
        static public string NoveOznaceniCr_SprDokumentu(DataRow drvsprdokumentu)
        {
            string tvysledek;
            string pnazsloup = "cr_sprdokumentu";
            string pclausule = "csprdokid";

            tvysledek = "";

            // dVznik is parsed with the current culture, and an unparseable value throws.
            short tyear = (short)(DateTime.Parse(drvsprdokumentu["dVznik"].ToString())).Year;

            int tinden = 0;
            string tcradaoz = "";
            int tosreturn = 0;

            int tidef = 0;
            // A non-numeric series id leaves tidef at 0, because TryParse outputs 0 on failure.
            if (drvsprdokumentu["cSprDokRadaId"] != System.DBNull.Value)
            {
                if (string.IsNullOrEmpty(drvsprdokumentu["cSprDokRadaId"].ToString()))
                    tidef = 0;
                else
                    Int32.TryParse(drvsprdokumentu["cSprDokRadaId"].ToString(), out tidef);
            }

            float tjmdodavatele = 0;
            string pcnazev = "CR";
            string tmaskaob = PVStatic.Aplikace.Parameter.GetParameterString("cMaskaOb", pcnazev);
            // Control characters 1, 2 and 3 mark the prefix, suffix and series slots. They cannot
            // collide with the letters R, M, S and N that are replaced later.
            char tznakPrefix = char.ConvertFromUtf32(1)[0];
            char tznakSuffix = char.ConvertFromUtf32(2)[0];
            char tznakRada = char.ConvertFromUtf32(3)[0];
            string tpre = tvysledek == "" ? "" : tvysledek;

            // The prefix is always empty here, so tpre ends up as spaces, one per A in the mask.
            tpre = tpre.PadRight(PVString.Occurs('A', tmaskaob));

            string trok = tyear.ToString().PadLeft(4);
            string tmesic = tinden.ToString().PadLeft(2, '0');
            // The series id is padded to 10 digits and the rightmost D-count digits are kept. Id
            // 42 with DDD gives "042".
            string tporad = tidef.ToString().PadLeft(10, '0');
            tporad = PVString.Right(tporad, PVString.Occurs('D', tmaskaob));
            string tstred = tjmdodavatele.ToString().PadLeft(10, '0');
            tstred = PVString.Right(tstred, PVString.Occurs('S', tmaskaob));
            string tsuf = tcradaoz.PadLeft(PVString.Occurs('P', tmaskaob), '0');

            string tslozka = tmaskaob;
            tslozka = tslozka.Replace('A', tznakPrefix);
            tslozka = tslozka.Replace('P', tznakSuffix);
            tslozka = tslozka.Replace('D', tznakRada);

            if (PVStatic.Aplikace.Parameter.GetParameterBool("lCislovaniRok", pcnazev))
            {
                // Replace RRRR before RR before R so the shorter codes do not split the longer
                // runs. For year 2024 this gives "2024", then "24", then "4".
                tslozka = tslozka.Replace("RRRR", trok);
                tslozka = tslozka.Replace("RR", (tyear % 100).ToString().PadLeft(2, '0'));
                tslozka = tslozka.Replace("R", (tyear % 10).ToString());
            }

            tslozka = tslozka.Replace("MM", tmesic);

            if (PVStatic.Aplikace.Parameter.GetParameterBool("lCislovaniRada", pcnazev))
            {
                if (pcnazev == "ZK" || pcnazev == "DP")
                {
                    if (PVStatic.Aplikace.Parameter.GetParameterBool("lObjBezRady", pcnazev))
                    {
                        tslozka = tslozka.Replace(tznakRada, '_');
                    }
                    else
                    {
                        tslozka = PVString.StrTranSpec(tslozka, tznakRada, tporad);
                    }
                }
                else
                {
                    tslozka = PVString.StrTranSpec(tslozka, tznakRada, tporad);
                }
            }
            else
            {
                tslozka = tslozka.Replace(tznakRada, '_');
            }
            if (PVStatic.Aplikace.Parameter.GetParameterBool("lCislovaniStred", pcnazev))
            {
                tslozka = PVString.StrTranSpec(tslozka, 'S', tstred);
            }
            else
            {
                tslozka = tslozka.Replace("S", "[0-9]");
            }
            // This counts N before the N characters are replaced, giving the width of the running
            // number.
            int tpoctcislic = PVString.Occurs('N', tslozka);
            tslozka = tslozka.Replace("N", "[0-9]");

            if (PVStatic.Aplikace.Parameter.GetParameterBool("lCislovaniPredz", pcnazev))
            {
                tslozka = PVString.StrTranSpec(tslozka, tznakPrefix, tpre);
            }
            else
            {
                tslozka = tslozka.Replace(tznakPrefix, '_');
            }

            if (PVStatic.Aplikace.Parameter.GetParameterBool("lCislovaniPodp", pcnazev))
            {
                tslozka = PVString.StrTranSpec(tslozka, tznakSuffix, tcradaoz);
            }
            else
            {
                tslozka = tslozka.Replace(tznakSuffix, '_');
            }

            // The pattern is built in a fixed order. S and N become [0-9] digit classes, and
            // disabled prefix, suffix or series slots become '_' single-character wildcards. Only
            // apostrophes are doubled before the pattern goes into the literal.
            object tres = PVStatic.SqlConnector.ExecuteScalar("select max(" + pclausule + ") from " + pnazsloup + " where " + pclausule + " like '" + tslozka.Replace("'", "''") + "'");

            if (tres != null)
                if (tres != System.DBNull.Value)
                {
                    // With the prefix all spaces and the suffix padded to its mask width, this
                    // reduces to the index of the first N minus the count of A.
                    int tvzdpredsuf = tmaskaob.IndexOf("N") + tpre.TrimStart().Length - PVString.Occurs('A', tmaskaob) + tsuf.Length - PVString.Occurs('P', tmaskaob);

                    // The next number is the highest matching number plus one. Substring and
                    // int.Parse throw if the found value is too short or holds non-digits there.
                    tosreturn = int.Parse(tres.ToString().Substring(tvzdpredsuf, tpoctcislic)) + 1;
                }


            // When no value matches, numbering starts at 1.
            if (tosreturn < 1)
                tosreturn = 1;

            int tcount = PVString.Occurs('A', tmaskaob);
            if (tcount > 0)
                tmaskaob = tmaskaob.Replace("".PadLeft(tcount, 'A'), tznakPrefix.ToString());
            tcount = PVString.Occurs('P', tmaskaob);
            if (tcount > 0)
                tmaskaob = tmaskaob.Replace("".PadLeft(tcount, 'P'), tznakSuffix.ToString());
            tcount = PVString.Occurs('D', tmaskaob);
            if (tcount > 0)
                tmaskaob = tmaskaob.Replace("".PadLeft(tcount, 'D'), tznakRada.ToString());

            tmaskaob = tmaskaob.Replace("RRRR", trok);
            tmaskaob = tmaskaob.Replace("RR", PVString.Right(trok, 2));
            tmaskaob = tmaskaob.Replace("R", PVString.Right(trok, 1));
            tmaskaob = tmaskaob.Replace("MM", tmesic);
            tmaskaob = tmaskaob.Replace(tznakRada.ToString(), tporad);
            tmaskaob = PVString.StrTranSpec(tmaskaob, 'S', tstred);
            // Only a contiguous run of N is replaced. With a width of 4, number 7 becomes "0007".
            // PadLeft never truncates, so 10000 would keep five digits.
            tmaskaob = tmaskaob.Replace("".PadRight(tpoctcislic, 'N'), tosreturn.ToString().PadLeft(tpoctcislic, '0'));
            tmaskaob = tmaskaob.Replace(tznakPrefix.ToString(), tpre);
            tmaskaob = PVString.StrTranSpec(tmaskaob, tznakSuffix, tcradaoz);
            return tmaskaob;
           
        }
        #endregion
        #region zabezpečení proti kopírování a šifrování
        public static bool IsBuyEvneliaConnector(string tcklic)
        {
            // The length check keeps the read of index 274 inside the string.
            if (tcklic.Length < 20 * 13 + 15)
                return false;
            else
                return tcklic[20 * 13 + 14] == 'A';
        }

        public static string DekodKey(byte[] bklic, string tcheslo, int tnorder)
        {
            string treturn = "";
            if (string.IsNullOrEmpty(tcheslo))
            {
                return "";
            }
            tcheslo = tcheslo.Trim();
            // A key of 103 bytes or fewer, an empty password, or an unlisted tnorder all yield "".
            if (bklic.Length > 103)
            {
                string RC4PlainTxt = "";
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] bheslo = ascii.GetBytes(tcheslo);
                string sklic = ascii.GetString(bklic);

                RC4PlainTxt = aRC4(bklic, bheslo);
                switch (tnorder)
                {
                    case 0:
                        treturn = RC4PlainTxt.Substring(10, 10); //10-20
                        break;
                    case 1:
                        treturn = RC4PlainTxt.Substring(20, 50); //20-70
                        break;
                    case 2:
                        treturn = RC4PlainTxt.Substring(80, 10); //80-90
                        break;
                    case 3:
                        treturn = RC4PlainTxt.Substring(90, 5); //90-95
                        break;
                    case 4:
                        // Cases 4 and 112 read up to index 111, so the key needs at least 112
                        // bytes, or Substring throws.
                        treturn = RC4PlainTxt.Substring(104, 7); //104-111
                        break;
                    case 5:
                        treturn = RC4PlainTxt.Substring(100, 3); //100-103
                        break;
                    case 6:
                        treturn = RC4PlainTxt.Substring(103, 1); //103-104
                        break;
                    case 112:
                        treturn = RC4PlainTxt.Substring(111, 1); //111-112
                        break;
                    case 999:
                        treturn = RC4PlainTxt.Substring(0);
                        break;
                }

            }
            return treturn;
        }

        /// <summary>
        /// Transforms the bytes in place, so the same call both encrypts and decrypts. An empty key
        /// throws DivideByZeroException at i % 0.
        /// </summary>
        public static void RC4(ref byte[] bytes, byte[] key)
        {
            byte[] s = new byte[256];
            byte[] k = new byte[256];
            byte temp;
            int i,
            j;
            for (i = 0; i < 256; i++)
            {
                s[i] = (byte)i;
                k[i] = key[i % key.GetLength(0)];
            }
            j = 0;
            for (i = 0; i < 256; i++)
            {
                j = (j + s[i] + k[i]) % 256;
                temp = s[i];
                s[i] = s[j];
                s[j] = temp;
            }
            i = j = 0;
            for (int x = 0; x < bytes.GetLength(0); x++)
            {
                i = (i + 1) % 256;
                j = (j + s[i]) % 256;
                temp = s[i];
                s[i] = s[j];
                s[j] = temp;
                int t = (s[i] + s[j]) % 256;
                bytes[x] ^= s[t];
            }
        }

        /// <summary>
        /// Each output byte becomes one char with code 0 to 255, with no text encoding applied.
        /// </summary>
        static public string aRC4(byte[] PlainTxt, byte[] KEY)
        {
            int KeyLenght;
            int i, j, t;
            byte temp;
            byte[] s = new byte[256];
            byte[] k = new byte[256];

            KeyLenght = KEY.Length;

            for (i = 0; i < 256; i++)
            {
                s[i] = (byte)i;
                k[i] = KEY[i % KeyLenght];
            }

            j = 0;
            for (i = 0; i < 256; i++)
            {
                j = mod((j + s[i] + k[i]), 256);
                temp = s[i];
                s[i] = s[j];
                s[j] = temp;
            }

            i = 0; j = 0;
            string CipherTxt = "";
            for (int x = 0; x < PlainTxt.Length; x++)
            {
                i = mod((i + 1), 256);
                j = mod((j + s[j]), 256);
                temp = s[i];
                s[i] = s[j];
                s[j] = temp;

                t = mod((s[i] + s[j]), 256);
                byte a = s[t];
                byte b = PlainTxt[x];
                b = (byte)(a ^ b);
                CipherTxt = CipherTxt + (char)b;
            }
            return CipherTxt;
        }

        /// <summary>
        /// Every operand passed here is non-negative, so the result stays within 0 to 255.
        /// </summary>
        static public int mod(int prvni, int druhy)
        {
            return prvni % druhy;
        }

        /// <summary>
        /// Adds the binding only if no binding for the same property and the same data source
        /// object exists. WinForms rejects a second binding to one property.
        /// </summary>
        static public void AddBinding(System.Windows.Forms.Control c, System.Windows.Forms.Binding b)
        {
            bool found = false;
            
            foreach (System.Windows.Forms.Binding i in c.DataBindings)
            {
                if (i.DataSource == b.DataSource && i.PropertyName == b.PropertyName)
                {
                    found = true;
                    break;
                }
            }

            if (!found) c.DataBindings.Add(b);
        }

        /// <summary>
        /// The walk starts at the parent, so o itself is never returned. It returns null when no
        /// ancestor is an EvneliaForm.
        /// </summary>
        static public EvneliaForm FindForm(Control o)
        {

            while (o != null)
            {
                // Any exception while reading Parent ends the walk with null.
                try { o = o.Parent; }
                catch { o = null; }
                if (o is EvneliaForm)
                {
                    return o as EvneliaForm;
                }
            }
            return null;
         }



        #endregion

    }

    public class EvneliaForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each form owns one DataSet, which is exposed only through a getter.
        /// </summary>
        DataSet dataSetForm = new DataSet();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "EvneliaForm";
        }

        #endregion

        public System.Data.DataSet DataSetForm
        {
            get { return dataSetForm; }

        }
        public EvneliaForm()
        {
            InitializeComponent();
        }

    }
}
