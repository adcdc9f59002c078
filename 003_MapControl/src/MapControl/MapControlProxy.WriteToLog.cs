/*
 * Turns a JSON command payload into a log call by passing its "format" string and its "args"
 * values to WriteToLog, and always returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Newtonsoft.Json;

namespace MapControl
{
    public partial class MapControlProxy: LorraVio.ILorraVio
    {
		private object CommandWriteToLog(object AParams)
		{
			dynamic vJson;
			dynamic vParametro, vStrLogFormatada;
			List<object> vLista;
			int vIndice;

			vJson = GetJson(AParams, true);
			// A null parse result skips logging entirely.
			if ((vJson != null))
			{
				vLista = new List<object>();
				vIndice = 0;
				// A missing "args" member leaves vLista empty, so the format is logged with no
				// arguments.
				while ((vJson.args != null) && (vIndice < vJson.args.Count))
				{
					vLista.Add(vJson.args[vIndice]);
					vIndice = vIndice + 1;
				}

				vParametro = vLista.ToArray();
				vStrLogFormatada = ((string)(vJson.format));
				WriteToLog(vStrLogFormatada, vParametro);
			}

			return null;
		}
    }
}
