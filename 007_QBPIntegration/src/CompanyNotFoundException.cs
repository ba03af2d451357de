/*
 * Exception whose user-facing text is chosen from a fixed set of messages by an ErrType value and
 * returned from ToString.
 */
using System;

namespace QBPIntegration
{
    public class CompanyNotFoundException : System.Exception
    {
        //Create an enumeration to tell this exception what type of error occured.
        public enum ErrType
        {
            QuickBooksNotSetup,
            FileNotFound,
            SecurityError
        }

        /// <summary>
        /// Filled only in the constructor; it stays null for an ErrType value outside the three
        /// cases.
        /// </summary>
        private string _ErrMsg;

        /// <summary>
        /// The base constructor gets no message, so Exception.Message keeps its default and the
        /// chosen text is reachable only through ToString.
        /// </summary>
        public CompanyNotFoundException(ErrType err)
        {
            switch (err)
            {
                case ErrType.FileNotFound:
                    _ErrMsg = "The company file was not found in the specified location. The file may be on another computer or could have been moved. Please check with your administrator.";
                    break;
                case ErrType.QuickBooksNotSetup:
                    _ErrMsg = "Quickbooks does not appear to be setup to work with e-manage. Please ask your administrator to setup Quickbooks using e-manage Administrator.";
                    break;
                case ErrType.SecurityError:
                    _ErrMsg = "Quickbooks does not appear to be configured correctly. If you have to yet setup QuickBooks to run with e-manage, please see our help documentation for a step-by-step set of instructions.";
                    break;
            }

        }

        /// <summary>
        /// Replaces the usual type name and stack trace with the chosen message alone.
        /// </summary>
        public override string ToString()
        {
            return _ErrMsg;
        }

    }
}
