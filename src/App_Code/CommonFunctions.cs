/*
 * Writes a LoginDetails row for the session's current user through a DataAccess supplied to the
 * constructor.
 */
using MVPClassLib.DataAccess;
using MVPClassLib.General;
namespace AlravanMVP.DataAccessLayer
{
    public class CommonFunctions
    {
        DataAccess objDataAccess;
        public CommonFunctions(DataAccess dataAccess)
        {
            objDataAccess = dataAccess;
        }
        public void SaveLoginDetails()
        {
            // The timestamp comes from the database's now(), and the user id is 0 when the session
            // holds none.
            objDataAccess.ExecuteNonQuery("INSERT INTO LoginDetails (UserId, LogoutTime) VALUES (?, now())", CurrentUser.LoggedInUserId);
        }
    }
}
