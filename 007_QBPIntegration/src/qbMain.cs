using System;
using System.IO;
using Infragistics.Win.Misc;
using QBFC13Lib;

namespace QBPIntegration
{
    /// <summary>
    /// The QuickBooks Desktop connection of one corporate division. It holds the session manager
    /// that every desktop request goes through (qbfunc.qbC) and sets the division's values in
    /// qbfunc. QuickBooks errors reported while it is connected show in the given desktop alert.
    /// </summary>
    public class qbMain
    {
        private readonly UltraDesktopAlert _alert;
        private readonly bool _remote;

        /// <summary>The company file the session opens.</summary>
        public string location;

        public qbMain(string connStr, int corporateDivisionID, string qbPath, decimal defaultCreditAmount, UltraDesktopAlert alert, bool qbRemote, bool qbTax, int userID)
        {
            qbfunc.ConnStr = connStr;
            qbfunc.CorporateDivisionID = corporateDivisionID;
            qbfunc.DefaultCreditAmount = defaultCreditAmount;
            qbfunc.QBTax = qbTax;
            qbfunc.UserID = userID;
            qbfunc.qbC = this;
            location = qbPath;
            _alert = alert;
            _remote = qbRemote;
        }

        public QBSessionManager SessionManager { get; private set; }

        /// <summary>Opens the connection to QuickBooks, through Remote Data Sharing for a remote user.</summary>
        public void SetConnection()
        {
            SessionManager = new QBSessionManager();
            SessionManager.OpenConnection2("", "e-manage", _remote ? ENConnectionType.ctRemoteQBD : ENConnectionType.ctLocalQBD);
            QBResponseRequest.QBInternalError += ShowError;
        }

        /// <summary>
        /// Begins the session on the company file in location. A division with no file set is not
        /// set up; a file that is not there is not found; any other failure is QuickBooks' own.
        /// </summary>
        public void BeginSession()
        {
            if (string.IsNullOrEmpty(location))
                throw new CompanyNotFoundException(CompanyNotFoundException.ErrType.QuickBooksNotSetup);
            try
            {
                SessionManager.BeginSession(location, ENOpenMode.omDontCare);
            }
            catch (FileNotFoundException)
            {
                throw new CompanyNotFoundException(CompanyNotFoundException.ErrType.FileNotFound);
            }
            catch (Exception ex)
            {
                throw new InternalQBFCException(ex.Message);
            }
        }

        public void SetCorporateDivision(int corporateDivisionID)
        {
            qbfunc.CorporateDivisionID = corporateDivisionID;
        }

        public void CloseConnection()
        {
            QBResponseRequest.QBInternalError -= ShowError;
            SessionManager?.EndSession();
            SessionManager?.CloseConnection();
        }

        private void ShowError(string message)
        {
            _alert?.Show("QuickBooks", message);
        }
    }
}
