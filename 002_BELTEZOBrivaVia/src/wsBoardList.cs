using System;
using System.Data;
using BELTEZO.BrivaVia.W3D3Board;

namespace BELTEZO.BrivaVia
{
    /// <summary>
    /// Wraps the board service for the boards of a diary and their representatives. One static
    /// client and session are shared by all instances.
    /// </summary>
    public class wsBoardList
    {
        private static Board Board = null;
        private bool bInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";
        private static string current_userid = "";

        public wsBoardList(string URL, string SYSID, string USERID, string PASSWORD)
        {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            bInitiated = (userid.CompareTo(current_userid) == 0);
            current_userid = userid;
        }

        private bool Init()
        {
            // Another user's instance may have signed in the shared proxy since this one did.
            if (userid.CompareTo(current_userid) != 0)
            {
                bInitiated = false;
                current_userid = userid;
            }
            try
            {
                string ws_url = url + "/Webservices/W3D3Board/Board.asmx";
                UserCredientials uc = new UserCredientials(ws_url, userid, password);

                if (Board == null || Board.Url != ws_url)
                {
                    Board = new Board();
                    Board.PreAuthenticate = true;
                    Board.Url = ws_url;
                    Board.CookieContainer = theCookie.GetCookieContainer();
                    Board.Credentials = uc.GetCredentials();
                    bInitiated = (Board.Init(uc.Userid, uc.Password, sysid) == 1);
                }
                else if (!bInitiated)
                {
                    Board.PreAuthenticate = true;
                    Board.Credentials = uc.GetCredentials();
                    bInitiated = (Board.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            }
            catch
            {
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }

        /// <summary>
        /// Number of boards of the diary on the date; -1 when sign-in fails.
        /// </summary>
        public int QueryForBoardList(int diaryref, string date)
        {
            if (Init())
            {
                try
                {
                    return Board.QueryForBoardList(diaryref, date);
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return Board.QueryForBoardList(diaryref, date);
                }
            }
            return -1;
        }

        /// <summary>
        /// Column colname of board index (1-based) of the last QueryForBoardList.
        /// </summary>
        public object FetchValueList(int diaryref, int index, string colname)
        {
            return Board.FetchValueList(diaryref, index, colname);
        }

        /// <summary>
        /// Number of representatives matching name, organization, city and role: those of the
        /// board's term on the date when boardref > 0 (none without a term then), else all of the
        /// diary. 0 when sign-in fails.
        /// </summary>
        public int QueryForRepresentativeList(int diaryref, int boardref, string date, string name, string organization, string city, string role)
        {
            if (Init())
            {
                try
                {
                    return QueryRepresentatives(diaryref, boardref, date, name, organization, city, role);
                }
                catch
                {
                    bInitiated = false;
                    if (Init())
                        return QueryRepresentatives(diaryref, boardref, date, name, organization, city, role);
                }
            }
            return 0;
        }

        private int QueryRepresentatives(int diaryref, int boardref, string date, string name, string organization, string city, string role)
        {
            int termref = 0;
            if (boardref > 0)
            {
                termref = Board.GetTermFromDate(boardref, date);
                if (termref == 0)
                    return 0;
            }
            // custref 0: no single representative; ordered by the first column, the name.
            return Board.QueryForRepresentativeListEx(0, diaryref, termref, name, organization, city, role, "1");
        }

        /// <summary>
        /// The "result" table of the last QueryForRepresentativeList with a board; null on any
        /// failure.
        /// </summary>
        public DataTable FetchTermRepresentativesData(int diaryref, string[] cols, int startIndex, int count, string date)
        {
            try { return Board.FetchTermRepresentativesData(diaryref, cols, startIndex, count, date).Tables["result"]; }
            catch { };
            return null;
        }

        /// <summary>
        /// The "result" table of the last QueryForRepresentativeList without a board; null on any
        /// failure.
        /// </summary>
        public DataTable FetchRepresentativesData(int diaryref, string[] cols, int startIndex, int count)
        {
            try { return Board.FetchRepresentativesData(diaryref, cols, startIndex, count).Tables["result"]; }
            catch { };
            return null;
        }
    }
}
