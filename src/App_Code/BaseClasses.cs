/*
 * Contracts for an admin master page exposing toolbar buttons and visibility switches, and for
 * pages reacting to those buttons' clicks; BaseMasterPage and BasePage add no members.
 */
using System.Web.UI.WebControls;
namespace AlravanMVP.BaseClasses
{
    public interface IAdminMaster
    {
        void MakeToolbarVisible(bool BolIsVisible);
        /// <summary>
        /// Both arguments are plain strings, so implementers decide how a button name maps to a
        /// button.
        /// </summary>
        void SetButtonOnClientClick(string strButtonName, string strJavascriptFunctionName);
        void SetMenuVisible(bool bolIsVisible);
        void SetSearchVisible(bool bolIsVisible);
        Button AddButton { get; set; }
        Button EditButton { get; set; }
        Button DeleteButton { get; set; }
        Button SaveButton { get; set; }
        Button CancelButton { get; set; }
    }
    public interface IButtonEvents
    {
        void AddButtonClicked();
        void EditButtonClicked();
        void SaveButtonClicked();
        void CancelButtonClicked();
        void DeleteButtonClicked();
    }
    public interface BaseMasterPage
    {
    }
    public class BasePage : System.Web.UI.Page
    {
    }
}
