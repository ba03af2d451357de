/*
 * Gives Evolve its own type on the GlobalFG base. It declares only a constructor, the OFDAType
 * constant and DisplayName, so all other behaviour is inherited from GlobalFG.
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
    public class Evolve : GlobalFG
    {
        public const string OFDAType = "Evolve (Global)";

        public Evolve(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
        {
        }

        /// <summary>
        /// Reuses OFDAType, so the shown name and the constant never drift apart.
        /// </summary>
        public override string DisplayName => OFDAType;
    }
}
