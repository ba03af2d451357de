/*
 * Gives Offices To Go its own type on the GlobalFG base. It declares only a constructor, the
 * OFDAType constant and DisplayName, and inherits everything else.
 */
using mirevik.Integrations.OFDA.GlobalFG;
using jalvoTec.BusinessObjects;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using jalvoTec.Services;
using System.Windows.Forms;
using mirevik.Updates;
using DevExpress.XtraRichEdit.API.Native;
using jalvoTec;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.DXErrorProvider;

namespace mirevik.Integrations.OFDA.GlobalFG
{
    public class OfficesToGo : GlobalFG
    {
        public const string OFDAType = "Offices To Go (Global)";

        public OfficesToGo(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
        {
        }

        /// <summary>
        /// A separate literal rather than OFDAType, so it has no spaces between the words. Code
        /// matching on either string must use the exact one.
        /// </summary>
        public override string DisplayName => "OfficesToGo (Global)";

    }
}
