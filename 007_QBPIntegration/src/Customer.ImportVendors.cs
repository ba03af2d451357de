/*
 * Runs a vendor import as a series of batches, each keyed by one leading character, and sends each
 * batch to one of two import paths based on a flag on QBOProxy. The wide entry point walks
 * thirty-six keys in a fixed order, "0" to "9" and then "A" to "Z". Before each call it turns most
 * null text filters into empty strings. Each key then goes through the dispatcher, which forwards
 * all seventeen arguments unchanged to either the online or the desktop variant. Batches run
 * strictly one after another, because each call is awaited before the next one begins.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows;
using Intuit.Ipp.Data;
using System.Data.Common;
using System.Net.Http;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Core;
using Intuit.Ipp.Security;
using System.Text.Json;
using System.Xml.Linq;
using Newtonsoft.Json;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;
using Path = System.IO.Path;
using Task = System.Threading.Tasks.Task;

namespace QBPIntegration
{
    public partial class Customer : IQBObject
    {
        /// <summary>
        /// Takes the same filters as ImportVendorsAsync except the key, and supplies the key
        /// itself. The returned task completes only after all thirty-six batches have finished. If
        /// any batch throws, the await rethrows the exception here and the later keys are never
        /// attempted. A failure partway through therefore leaves the earlier batches done and the
        /// rest skipped.
        /// </summary>
        public async Task ImportVendors1Async(string compType, string Salesperson, bool AllSalespeople, string Terr,
            string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID,
            bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms, bool SendAcknowledgements)
        {
            // Null text filters become empty strings here, so the downstream import never receives
            // null for Salesperson, Terr, Market, CompStatus, RefBy, ContType or ContStat.
            // compType is passed as given and may still be null. For example, Terr = null arrives
            // as "", while compType = null arrives as null.
            await ImportVendorsAsync("0", compType, Salesperson ?? "", AllSalespeople, Terr??"", Market??"", CompStatus??"", RefBy??"", AddCont, ContType??"", ContStat??"", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            // The digit keys "1" to "9" follow "0" in ascending order. Each line waits for the
            // previous batch to finish before starting its own.
            await ImportVendorsAsync("1", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("2", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("3", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("4", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("5", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("6", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("7", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("8", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            // Only digits and upper-case letters are ever passed as keys, so no batch is issued
            // for any other leading character.
            await ImportVendorsAsync("9", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            // The letter keys start at "A" right after "9". Ten digit keys plus twenty-six letter
            // keys give thirty-six batches in all.
            await ImportVendorsAsync("A", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("B", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("C", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("D", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("E", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("F", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("G", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("H", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("I", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("J", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("K", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("L", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            // Every line repeats the same sixteen filter arguments and differs only in the key. A
            // change to any filter must be made on all thirty-six lines, or that one batch will
            // filter differently from the others.
            await ImportVendorsAsync("M", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("N", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("O", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("P", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("Q", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("R", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("S", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("T", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("U", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("V", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("W", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("X", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            await ImportVendorsAsync("Y", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            // "Z" is the last key. Once this batch completes, the task returned by
            // ImportVendors1Async completes.
            await ImportVendorsAsync("Z", compType, Salesperson ?? "", AllSalespeople, Terr ?? "", Market ?? "", CompStatus ?? "", RefBy ?? "", AddCont, ContType ?? "", ContStat ?? "", UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
        }

        /// <summary>
        /// Imports the single batch identified by FirstLetter. It adds no defaults or checks of its
        /// own, so any nulls that reach it are forwarded as they are. Callers other than
        /// ImportVendors1Async must do their own coalescing if the downstream import needs non-null
        /// strings.
        /// </summary>
        public async Task ImportVendorsAsync(string FirstLetter, string compType, string Salesperson, bool AllSalespeople, string Terr, string Market, string CompStatus, string RefBy, bool AddCont, string ContType, string ContStat, int UserID, bool ShareDivs, bool IncludeInactive, bool OnlyInactive, bool IncludeSalesTerms, bool SendAcknowledgements)
        {
            // The flag is read on every call, not once per run. If it changes while
            // ImportVendors1Async is looping, later keys go down a different path from earlier
            // ones.
            if (QBOProxy.qboActive)
            {
                // When the flag is true, the batch goes to the online variant with every argument
                // in the order received. The key comes first.
                await ImportVendors_Online(FirstLetter, compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            }
            else
            {
                // A false flag selects the desktop variant. There is no third branch, so exactly
                // one of the two variants runs for each batch. Its task is awaited before this
                // method returns.
                await ImportVendors_Desktop(FirstLetter, compType, Salesperson, AllSalespeople, Terr, Market, CompStatus, RefBy, AddCont, ContType, ContStat, UserID, ShareDivs, IncludeInactive, OnlyInactive, IncludeSalesTerms, SendAcknowledgements);
            }
        }
    }
}
