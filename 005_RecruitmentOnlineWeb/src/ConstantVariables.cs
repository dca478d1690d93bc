using Models.Base.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace RecruitmentOnlineWeb
{
    public static class ConstantVariables
    {
        public static string Loading => global::Models.Base.Resources.CommonRes.MsgLoading;
        public static int GridButtonCount => 5;

        public static string GetDetailsButton(string codeProperty, string detailsWindowTitle, string detailsUrl, string windowsId,
            string buttonText = "",
            string anchorCssClass = "btn btn-minier shadow rounded",
            string anchorIconCssClass = "icon glyphicon glyphicon-list")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Details : buttonText;
            // The key is quoted as a string in the script call; GetDeleteButton passes it bare,
            // which assumes a numeric key.
            var btn = $"<a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommon('#={codeProperty}#' ,'{detailsWindowTitle}' ,'{detailsUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }

        public static string GetDetailsButtonMultiParams(string properties, string detailsWindowTitle, string detailsUrl, string windowsId,
            string buttonText = "",
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "icon glyphicon glyphicon-list")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Details : buttonText;
            // properties is inserted raw as the first script argument, so the caller passes a full
            // script expression, for example "{ id: #=Id#, type: #=Type# }".
            var btn = $"<a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommonWithParams({properties} ,'{detailsWindowTitle}' ,'{detailsUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }
        public static string GetDetailsButtonMultiParamsNoTextli(string properties, string detailsWindowTitle, string detailsUrl, string windowsId,
            string buttonText = "",
            string anchorCssClass = "",
            string anchorIconCssClass = "fa-solid fa-list")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Details : buttonText;
            // An empty class falls back to the dropdown item style so the item matches other
            // dropdown menu entries.
            anchorCssClass = string.IsNullOrEmpty(anchorCssClass)? "dropdown-item waves-effect cursor-pointer": anchorCssClass;
            
            var btn = $"<li><a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommonWithParams({properties} ,'{detailsWindowTitle}' ,'{detailsUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> </li>";

            return btn;
        }


        public static string GetDetailsButtonMultiParamsNotUi(string properties, string detailsWindowTitle, string detailsUrl, string windowsId,
            string buttonText = "",
            string anchorCssClass = "",
            string anchorIconCssClass = "icon glyphicon glyphicon-list")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Details : buttonText;
            // This method supplies no default anchor class, so the anchor is unstyled unless one
            // is passed.
            var btn = $"<li ><a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommonWithParams({properties} ,'{detailsWindowTitle}' ,'{detailsUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> </i>";

            return btn;
        }

        public static string GetEditButton(string codeProperty, string editWindowTitle, string editUrl, string windowsId,
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-pencil-square-o",
            string buttonText = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Edit : buttonText;
            var btn =
                $"<a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommon('#={codeProperty}#' ,'{editWindowTitle}' ,'{editUrl}' ,'{windowsId}')\">" +
                $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }

        public static string GetEditButtonRedirect(string codeProperty, string jsRedirectFunctionName,
            string buttonText = "",
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-pencil-square-o")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Edit : buttonText;
            var btn =
                $"<a class='{anchorCssClass}' onclick=\"{jsRedirectFunctionName}('#={codeProperty}#')\">" +
                $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }
        public static string GetEditButtonNotPopup(string codeProperty, string javaScriptFunctionName,
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-pencil-square-o",
            string buttonText = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Edit : buttonText;
            var btn =
                $"<a class='{anchorCssClass}' onclick=\"{javaScriptFunctionName}('#={codeProperty}#')\">" +
                $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }

        public static string GetJobConditionButton(string codeProperty, string editWindowTitle, string editUrl, string windowsId,
            string anchorCssClass = "btn btn-minier shadow rounded",
            string anchorIconCssClass = "icon glyphicon glyphicon-list")
        {
            // The label is always the job conditions text; no button text parameter exists.
            var btn = $"<a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommon('#={codeProperty}#' ,'{editWindowTitle}' ,'{editUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{(global::Models.Recruitment.Resources.JobRes.JobConditionsLabel)}</a> ";

            return btn;
        }
        public static string GetDeleteButton(string codeProperty, string deleteUrl, string gridId,
            string anchorCssClass = "btn btn-minier btn-danger shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-trash-o",
            string buttonText = "",
            string confirmMessage = "",
            string funcationName = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Delete : buttonText;
            confirmMessage = string.IsNullOrEmpty(confirmMessage) ? global::Models.Base.Resources.ValidationMessageRes.DeleteMessage : confirmMessage;
            // Callers can swap in another script function, but it must accept the same seven
            // arguments in this order.
            funcationName = string.IsNullOrEmpty(funcationName) ? "DeleteCommon" : funcationName;

            // IsRtl is passed as the C# text "True" or "False", so the script compares strings.
            var btn = $"<a class='{anchorCssClass}' onclick=\"{funcationName}(#={codeProperty}#, '{ValidationMessageRes.Information}', '{confirmMessage}', '{CommonHelper.IsRtl}', '{deleteUrl}', '{gridId}','{buttonText}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>" + buttonText + "</a> ";

            return btn;
        }
        public static string GetDeleteButtonMultiParams(string properties, string deleteUrl, string gridId,
            string anchorCssClass = "btn btn-minier btn-danger shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-trash-o",
            string buttonText = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Delete : buttonText;

            // This variant always uses the default delete message; no custom confirmation can be
            // given.
            var btn = $"<a class='{anchorCssClass}' onclick=\"DeleteCommonWithParams({properties}, '{ValidationMessageRes.Information}', '{ValidationMessageRes.DeleteMessage}', '{CommonHelper.IsRtl}', '{deleteUrl}', '{gridId}','{buttonText}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>" + buttonText + "</a> ";

            return btn;
        }

        public static string GetEditButtonMultiParams(string properties, string editWindowTitle, string editUrl, string windowsId,
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-pencil-square-o",
            string buttonText = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Edit : buttonText;
            var btn = $"<a class='{anchorCssClass}' onclick=\"OpenSaveWindowCommonWithParams({properties} ,'{editWindowTitle}' ,'{editUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }

        public static string GetEditButtonMultiParamsCustomFunction(string functionName, string properties, string editWindowTitle, string editUrl, string windowsId,
            string anchorCssClass = "btn btn-minier btn-info shadow rounded",
            string anchorIconCssClass = "ace-icon fa fa-pencil-square-o",
            string buttonText = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Edit : buttonText;
            var btn = $"<a class='{anchorCssClass}' onclick=\"{functionName}({properties} ,'{editWindowTitle}' ,'{editUrl}' ,'{windowsId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i>{buttonText}</a> ";

            return btn;
        }

        /// <summary>
        /// Template Single gives a small button with a plus icon, Head a larger button without an
        /// icon, Child a bare link for use inside a dropdown.
        /// </summary>
        public static string GetAddButton(string addWindowTitle, string addUrl, string windowsId, AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single, string buttonText = "")
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-primary shadow rounded'"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-primary shadow rounded'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? "<i class=' fa fa-plus'>&nbsp;</i>" : string.Empty;

            // Unlike the other helpers this checks only for the empty string, so a null buttonText
            // stays null and renders no text.
            buttonText = buttonText == string.Empty ? global::Models.Base.Resources.CommonRes.Add : buttonText;

            // Passing null as the key tells the popup script to open the form in add mode.
            var btn = "<a " + anchorCssClass + " onclick=\"OpenSaveWindowCommon(null, '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" + anchorIconCssClass + buttonText + "</a>";

            return btn;
        }


        public static string GetAddButton(string javaScriptFunctionName, string addButtonTitle, AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single)
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-primary shadow rounded'"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-primary shadow rounded'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? "<i class='ace-icon fa fa-plus'>&nbsp;</i>" : string.Empty;
            // With the Single template the localized Add text always replaces addButtonTitle.
            var anchorWordingCssClass = addButtonTemplate == AddButtonTemplate.Single ? global::Models.Base.Resources.CommonRes.Add : addButtonTitle;

            var btn = "<a " + anchorCssClass + " onclick=\"" + javaScriptFunctionName + "();\">" + anchorIconCssClass + anchorWordingCssClass + "</a>";

            return btn;
        }

        public static string GetAddButtonEmptytext(string javaScriptFunctionName, string addButtonTitle, AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single, string cssIconClass = "fa-plus", string colorClass = "primary")
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-" + colorClass + " shadow rounded  p-2'"
                : addButtonTemplate == AddButtonTemplate.Head
                ? "class='btn btn-"+colorClass+" shadow rounded  p-2'"
                : string.Empty;

            // The Single template shows only the icon; the title text appears only as the tooltip.
            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single? $"<i class=' fa {cssIconClass}'>&nbsp;</i>": string.Empty;
            var anchorWordingCssClass = string.IsNullOrEmpty(addButtonTitle) ? global::Models.Base.Resources.CommonRes.Add : addButtonTitle;

            var btn = "<a data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-"+colorClass+"' title='"+ anchorWordingCssClass + "' " +
                anchorCssClass + " onclick=\"" + javaScriptFunctionName + "();\">" + anchorIconCssClass + "</a>";

            return btn;
        }


        public static string GetAddButtonRedirect(string redirectURL, string addButtonTitle, AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single)
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-primary shadow rounded'"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-primary shadow rounded'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? "<i class='ace-icon fa fa-plus'>&nbsp;</i>" : string.Empty;
            var anchorWordingCssClass = addButtonTemplate == AddButtonTemplate.Single ? global::Models.Base.Resources.CommonRes.Add : addButtonTitle;

            var btn = "<a " + anchorCssClass + " href=\"" + redirectURL + "\">" + anchorIconCssClass + anchorWordingCssClass + "</a>";

            return btn;
        }


        public static string GetAddButtonMultiParams(string properties, string addWindowTitle, string addUrl, string windowsId,
            AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single)
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-primary shadow rounded'"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-primary shadow rounded'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? "<i class='ace-icon fa fa-plus'>&nbsp;</i>" : string.Empty;
            var anchorWordingCssClass = addButtonTemplate == AddButtonTemplate.Single ? global::Models.Base.Resources.CommonRes.Add : addWindowTitle;

            var btn = "<a " + anchorCssClass + " onclick=\"OpenSaveWindowCommonWithParams(" + properties + ", '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" +
                anchorIconCssClass + anchorWordingCssClass + "</a>";

            return btn;
        }

        /// <summary>
        /// Wraps each given button in a list item under one dropdown toggle; with no buttons the
        /// menu is empty but the toggle still renders.
        /// </summary>
        public static string GetGridListButtons(string listHeaderTitle = "", params string[] buttonsStringList)
        {
            listHeaderTitle = string.IsNullOrEmpty(listHeaderTitle) ? global::Models.Base.Resources.CommonRes.MsgOptions : listHeaderTitle;

            StringBuilder divTag =
                new StringBuilder("<div class='btn-group'> <button data-toggle='dropdown' class='btn btn-sm btn-primary shadow rounded btn-white dropdown-toggle' aria-expanded='true'> " +
                                  listHeaderTitle + " <i class='ace-icon fa fa-angle-down icon-on-right'> </i> </button> " +
                                  "<ul class='dropdown-menu'>");
            foreach (var child in buttonsStringList)
            {
                divTag.Append("<li> " + child + " </li>");
            }

            divTag.Append("</ul></div>");

            return divTag.ToString();
        }

        private static string GetAddHeadButton(string addWindowTitle, string addUrl, string windowsId)
        {
            var btn = "<a class='btn btn-primary shadow rounded' onclick=\"OpenSaveWindowCommon(null, '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" + addWindowTitle + "</a>";

            return btn;
        }

        private static string GetAddChildButton(string addWindowTitle, string addUrl, string windowsId)
        {
            var btn = "<a onclick=\"OpenSaveWindowCommon(null, '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" + addWindowTitle + "</a>";

            return btn;
        }

        public enum AddButtonTemplate
        {
            Single = 1,
            Head = 2,
            Child = 3
        }



        public static string GetAddButtonMultiParamsEmptytext(string properties, string addWindowTitle, string addUrl, string windowsId,
            AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single, bool isRedirectWindow = false, string cssIconClass = "fa-plus")
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-primary shadow rounded'"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-primary shadow rounded'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? $"<i class=' fa {cssIconClass}'>&nbsp;</i>" : string.Empty;
            var anchorWordingCssClass = string.IsNullOrEmpty(addWindowTitle) ? global::Models.Base.Resources.CommonRes.Add : addWindowTitle;
            string btn = "";
            // The redirect branch passes only the properties and URL to the same script function
            // as the other branch, so that function must handle both argument counts.
            if (isRedirectWindow)
            {
                btn = "<a  data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-primary' title='" + anchorWordingCssClass + "' " +
                   anchorCssClass + " onclick=\"OpenSaveWindowCommonWithParams(" + properties + ", '" + addUrl + "');\">" + anchorIconCssClass + "</a>";

            }
            else
            {
                btn = "<a  data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-primary' title='" + anchorWordingCssClass + "' " +
                  anchorCssClass + " onclick=\"OpenSaveWindowCommonWithParams(" + properties + ", '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" + anchorIconCssClass + "</a>";
            }

            return btn;
        }

        public static string GetAddButtonEmptytext(string addWindowTitle, string addUrl, string windowsId = "", bool isRedirectWindow = false,
            AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single,
            string buttonText = "",
            string cssIconClass = "fa-plus",
            string codeProperty = null, string colorClass = "primary")
        {
            var anchorCssClass = addButtonTemplate == AddButtonTemplate.Single
                ? "class='btn btn-sm btn-" + colorClass + " shadow rounded p-2 '"
                : addButtonTemplate == AddButtonTemplate.Head
                    ? "class='btn btn-" + colorClass + " shadow rounded mx-2'"
                    : string.Empty;

            var anchorIconCssClass = addButtonTemplate == AddButtonTemplate.Single ? $"<i class=' fa {cssIconClass}'></i>" : string.Empty;
            // A null or empty codeProperty renders "#=#" in the template, which Kendo evaluates as
            // an empty expression in place of a row value.
            var code = string.IsNullOrEmpty(codeProperty) ? null : codeProperty;
            string btn = "";

            if (isRedirectWindow)
            {
                btn = "<a style='margin: 0px 8px !important'  data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-" + colorClass + "' title='" + addWindowTitle + "' " +
                  anchorCssClass + " onclick=\"OpenRedirectWindowCommon('#=" + code + "#', '" + addUrl + "');\">" + anchorIconCssClass + "</a>";

            }

            else
            {
                btn = "<a style='margin: 0px 8px !important' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-" + colorClass + "' title='" + addWindowTitle + "' " +
                     anchorCssClass + " onclick=\"OpenSaveWindowCommon('#=" + code + "#', '" + addWindowTitle + "', '" + addUrl + "', '" + windowsId + "');\">" + anchorIconCssClass + buttonText + "</a>";
            }


            return btn;
        }

        public static string GetAddButtonsEmptytext(string headerTitle, List<string> childrenButtons, string cssClass = "primary", string cssIconClass = "fa-plus")
        {
            string lis = $"<div class='btn-group'>" +
                          $"<button type='button' title='{headerTitle}' class='btn btn-label-{cssClass}  dropdown-toggle waves-effect' data-bs-toggle='dropdown' data-bs-placement='top' data-bs-custom-class='tooltip-primary' aria-expanded='false' >" +
                          $"<i class=' fa {cssIconClass}'>&nbsp;</i>" +
                          $"</button>" +
                          $"<ul class='dropdown-menu {(CommonHelper.IsRtl ? "dropdown-menu-right" : "")}'>";

            // childrenButtons are expected to be finished list items, for example from
            // GetAddDropDownButtons with an outer li, since they are joined into the ul as given.
            return lis + string.Join("", childrenButtons) + "</ul></div>";
        }


        public static string GetAddDropDownButtons(string onclickFunction, string buttonText = "")
        {
            return $"<a class='dropdown-item waves-effect' onclick=\"{onclickFunction}\">{buttonText}</a>";
        }

        public static string GetAddButtonEmptytextWithJavaScriptFunctionCall(string jsCallingFunction,
           string title = "", string bgBtnClass = "",
           string cssIconClass = "fa-plus",
           AddButtonTemplate addButtonTemplate = AddButtonTemplate.Single)
        {
            // bgBtnClass completes a class like "btn-primary"; left empty it yields "btn-" and
            // "tooltip-".
            string anchorCssClass = AddButtonTemplate.Single == addButtonTemplate
                ? $"class='btn btn-sm btn-{bgBtnClass} shadow rounded p-2 mx-2'"
                : AddButtonTemplate.Head == addButtonTemplate
                    ? $"class='btn btn-{bgBtnClass} shadow rounded'"
                    : string.Empty;

            string anchorIconCssClass = AddButtonTemplate.Single == addButtonTemplate ? $"<i class=' fa {cssIconClass}'>&nbsp;</i>" : string.Empty;

            // jsCallingFunction is a full call expression, including its parentheses and
            // arguments, since only a semicolon is appended.
            var btn = $"<a  data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-{bgBtnClass}' title='" + title + "' " + anchorCssClass + " onclick=\"" + jsCallingFunction + ";\">" + anchorIconCssClass + "</a>";

            return btn;
        }

        /// <summary>
        /// Builds the per-row action dropdown for a Kendo grid column template; "#=name#" pieces
        /// are filled from the row by Kendo at render time, not here.
        /// </summary>
        public static string GetActionButtonDropdown(string codeProperty, List<Dictionary<global::Models.Base.ActionsKeys, dynamic>> actions, string dropdownButtonIcon = "ti ti-dots-vertical text-primary fw-bold")
        {
            string lis = string.Empty;

            foreach (var action in actions)
            {
                global::Models.Base.ActionTypes actionType = action.ContainsKey(global::Models.Base.ActionsKeys.ActionType) ? action[global::Models.Base.ActionsKeys.ActionType] : default(global::Models.Base.ActionTypes);
                string buttonText = string.Empty;
                string cssIcon = string.Empty;
                string cssIconColor = string.Empty;
                string onClickFunctionName = action.ContainsKey(global::Models.Base.ActionsKeys.OnClickFunction) ? action[global::Models.Base.ActionsKeys.OnClickFunction] : string.Empty;
                string targetWindowId = action.ContainsKey(global::Models.Base.ActionsKeys.TargetWindowId) ? action[global::Models.Base.ActionsKeys.TargetWindowId] : string.Empty;
                string windowTitle = action.ContainsKey(global::Models.Base.ActionsKeys.WindowMessage) ? action[global::Models.Base.ActionsKeys.WindowMessage] : string.Empty;
                string confirmationMessage = action.ContainsKey(global::Models.Base.ActionsKeys.ConfirmationMessage) ? action[global::Models.Base.ActionsKeys.ConfirmationMessage] : string.Empty;
                string parameterPropertyName = action.ContainsKey(global::Models.Base.ActionsKeys.ParameterPropertyName) ? action[global::Models.Base.ActionsKeys.ParameterPropertyName] : string.Empty;
                string gridId = action.ContainsKey(global::Models.Base.ActionsKeys.GridId) ? action[global::Models.Base.ActionsKeys.GridId] : string.Empty;
                // IsPopUp and IsNewTab count only when the stored value is a real bool; any other
                // type, such as the string "true", is read as false.
                bool isPopUp = action.ContainsKey(global::Models.Base.ActionsKeys.IsPopUp) && action[global::Models.Base.ActionsKeys.IsPopUp] is bool ? (bool)action[global::Models.Base.ActionsKeys.IsPopUp] : false;
                string redirectUrl = action.ContainsKey(global::Models.Base.ActionsKeys.OpenRedirectWindow) ? action[global::Models.Base.ActionsKeys.OpenRedirectWindow] : string.Empty;
                // The dynamic value must be a string array; another type fails at run time on
                // conversion rather than being ignored.
                string[] hidden = action.ContainsKey(global::Models.Base.ActionsKeys.HiddenIfCondition) ? action[global::Models.Base.ActionsKeys.HiddenIfCondition] : new string[0];
                string encryptParameterOne = action.ContainsKey(global::Models.Base.ActionsKeys.EncryptParameterOne) ? action[global::Models.Base.ActionsKeys.EncryptParameterOne] : string.Empty;
                string encryptParameterTwo = action.ContainsKey(global::Models.Base.ActionsKeys.EncryptParameterTwo) ? action[global::Models.Base.ActionsKeys.EncryptParameterTwo] : string.Empty;
                string encryptParameterThree = action.ContainsKey(global::Models.Base.ActionsKeys.EncryptParameterThree) ? action[global::Models.Base.ActionsKeys.EncryptParameterThree] : string.Empty;
                string conditionStart = action.ContainsKey(global::Models.Base.ActionsKeys.ConditionStart) ? action[global::Models.Base.ActionsKeys.ConditionStart] : string.Empty;
                string conditionEnd = action.ContainsKey(global::Models.Base.ActionsKeys.ConditionEnd) ? action[global::Models.Base.ActionsKeys.ConditionEnd] : string.Empty;
                bool isNewTab = action.ContainsKey(global::Models.Base.ActionsKeys.IsNewTab) && action[global::Models.Base.ActionsKeys.IsNewTab] is bool ? (bool)action[global::Models.Base.ActionsKeys.IsNewTab] : false;
                string callFunctionName = action.ContainsKey(global::Models.Base.ActionsKeys.CallFunctionName) ? action[global::Models.Base.ActionsKeys.CallFunctionName] : string.Empty;
                // PropertyName lets an action bind to a different row field than the shared
                // codeProperty of the dropdown.
                string propertyName = action.ContainsKey(global::Models.Base.ActionsKeys.PropertyName) ? action[global::Models.Base.ActionsKeys.PropertyName] : codeProperty;

                switch (actionType)
                {
                    case global::Models.Base.ActionTypes.Details:
                        cssIcon = "fa-regular fa-file-lines";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.Details : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-info";

                        // Order matters: encrypted-URL parameters win over CallFunctionName, which
                        // wins over a plain redirect window; without IsPopUp the action always
                        // opens the shared save window.
                        if (isPopUp && (!string.IsNullOrEmpty(encryptParameterOne) || !string.IsNullOrEmpty(encryptParameterTwo) || !string.IsNullOrEmpty(encryptParameterThree)))
                        {
                            onClickFunctionName = $"OpenCommonEncryptUrl('#={propertyName}#','{encryptParameterOne}','{encryptParameterTwo}','{encryptParameterThree}')";
                        }
                        else if (isPopUp && !string.IsNullOrEmpty(callFunctionName))
                        {
                            onClickFunctionName = $"{callFunctionName}({parameterPropertyName})";
                        }
                        else if (isPopUp)
                        {
                            onClickFunctionName = $"OpenRedirectWindowCommon('#={propertyName}#','{redirectUrl}')";
                        }
                        else
                        {
                            // The window title here is always the localized Details text, even
                            // when WindowMessage set a custom button text.
                            onClickFunctionName = $"OpenSaveWindowCommon('#={propertyName}#', '{(global::Models.Base.Resources.CommonRes.Details)}', '{redirectUrl}', '{targetWindowId}')";
                        }

                        break;
                    // Print sets no click handler, so its item keeps whatever OnClickFunction the
                    // caller supplied, or an empty onclick.
                    case global::Models.Base.ActionTypes.Print:
                        cssIcon = "fa-regular fa-print";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.MsgPrint : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-info";

                        break;
                    case global::Models.Base.ActionTypes.Edit:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-regular fa-pen-to-square";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.Edit : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-primary";

                        if (isPopUp && (!string.IsNullOrEmpty(encryptParameterOne) || !string.IsNullOrEmpty(encryptParameterTwo) || !string.IsNullOrEmpty(encryptParameterThree)))
                        {
                            onClickFunctionName = $"OpenCommonEncryptUrl('#={propertyName}#','{encryptParameterOne}','{encryptParameterTwo}','{encryptParameterThree}')";
                        }
                        else if (isPopUp && !string.IsNullOrEmpty(callFunctionName))
                        {
                            onClickFunctionName = $"{callFunctionName}({parameterPropertyName})";
                        }
                        else if (isPopUp)
                        {
                            onClickFunctionName = $"OpenRedirectWindowCommon('#={propertyName}#','{redirectUrl}')";
                        }
                        else
                        {
                            onClickFunctionName = $"OpenSaveWindowCommon('#={propertyName}#', '{buttonText}', '{redirectUrl}', '{targetWindowId}')";
                        }

                        break;
                    case global::Models.Base.ActionTypes.EditMultiParameters:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-thumbtack";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.Edit : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-primary";

                        if (isPopUp && (!string.IsNullOrEmpty(encryptParameterOne) || !string.IsNullOrEmpty(encryptParameterTwo) || !string.IsNullOrEmpty(encryptParameterThree)))
                        {
                            // isNewTab is passed as the C# text "True" or "False" inside quotes,
                            // so the script receives a string, not a boolean.
                            onClickFunctionName = $"OpenCommonEncryptUrlMultiParams({parameterPropertyName}, '{encryptParameterOne}', '{encryptParameterTwo}', '{encryptParameterThree}','{isNewTab}')";
                        }
                        else if (isPopUp)
                        {
                            onClickFunctionName = $"OpenRedirectWindowCommonMultiParams({parameterPropertyName}, '{redirectUrl}','{isNewTab}')";
                        }
                        else
                        {
                            onClickFunctionName = $"OpenSaveWindowCommonWithParams({parameterPropertyName}, '{buttonText}', '{redirectUrl}', '{targetWindowId}')";
                        }

                        break;
                    case global::Models.Base.ActionTypes.Delete:
                        cssIcon = "fa fa-trash-o";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.Delete : windowTitle;
                        cssIconColor = "text-danger";
                        onClickFunctionName = $"ConfirmActionSwal('#={propertyName}#', '{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{(global::Models.Base.Resources.ValidationMessageRes.DeleteMessage)}', '{CommonHelper.IsRtl}', '{redirectUrl}', '{gridId}')";

                        break;
                    case global::Models.Base.ActionTypes.CalculateWorkFlow:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-check";
                        // Workflow actions use WindowMessage as their text with no fallback, so
                        // without it the item shows only the icon.
                        buttonText = windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-sandstone";
                        onClickFunctionName = $"ConfirmActionSwal('#={propertyName}#', '{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{confirmationMessage}', '{CommonHelper.IsRtl}', '{redirectUrl}', '{gridId}')";

                        break;
                    case global::Models.Base.ActionTypes.CalculateWorkFlowMultipleParameters:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-check";
                        buttonText = windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-sandstone";
                        onClickFunctionName = $"ConfirmActionMultiParamsSwal({parameterPropertyName}, '{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{confirmationMessage}', '{CommonHelper.IsRtl}', '{redirectUrl}', '{gridId}')";

                        break;

                    case global::Models.Base.ActionTypes.CalculateWithParametersWorkFlow:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-check";
                        buttonText = windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-sandstone";
                        onClickFunctionName = $"ConfirmParametersActionSwal('#={propertyName}#', '{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{confirmationMessage}', '{CommonHelper.IsRtl}', '{redirectUrl}', '{gridId}')";

                        break;
                    case global::Models.Base.ActionTypes.CalculateMultiParamsWorkFlow:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-check";
                        buttonText = windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-sandstone";
                        onClickFunctionName = $"ConfirmMultipleParametersActionSwal({parameterPropertyName}, '{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{confirmationMessage}', '{CommonHelper.IsRtl}', '{redirectUrl}', '{gridId}')";

                        break;
                    case global::Models.Base.ActionTypes.Report:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-thumbtack";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.ViewLabel : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-Muted-blue";

                        if (isPopUp && (!string.IsNullOrEmpty(encryptParameterOne) || !string.IsNullOrEmpty(encryptParameterTwo) || !string.IsNullOrEmpty(encryptParameterThree)))
                        {
                            onClickFunctionName = $"OpenCommonEncryptUrl('#={propertyName}#','{encryptParameterOne}','{encryptParameterTwo}','{encryptParameterThree}')";
                        }
                        else if (isPopUp)
                        {
                            onClickFunctionName = $"OpenRedirectWindowCommon('#={propertyName}#','{redirectUrl}')";
                        }
                        else
                        {
                            onClickFunctionName = $"OpenSaveWindowCommon('#={propertyName}#', '{buttonText}', '{redirectUrl}', '{targetWindowId}')";
                        }

                        break;
                    // Unlike Delete, this handler receives the click event rather than a row key;
                    // the target row is found from the event by the script.
                    case global::Models.Base.ActionTypes.DeleteAlertCustem:
                        cssIcon = "fa fa-trash-o";
                        buttonText = global::Models.Base.Resources.CommonRes.Delete;
                        cssIconColor = "text-danger";
                        confirmationMessage = string.IsNullOrEmpty(confirmationMessage) ? global::Models.Base.Resources.ValidationMessageRes.DeleteMessage : confirmationMessage;
                        onClickFunctionName = $"DeleteAlertCustem(event,'{(global::Models.Base.Resources.ValidationMessageRes.Information)}', '{confirmationMessage}', '{CommonHelper.IsRtl}','{gridId}')";

                        break;
                    case global::Models.Base.ActionTypes.ReportMultiParameters:
                        cssIcon = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownIcon) ? action[global::Models.Base.ActionsKeys.DropdownIcon] : "fa-solid fa-thumbtack";
                        buttonText = string.IsNullOrEmpty(windowTitle) ? global::Models.Base.Resources.CommonRes.ViewLabel : windowTitle;
                        cssIconColor = action.ContainsKey(global::Models.Base.ActionsKeys.DropdownColor) ? action[global::Models.Base.ActionsKeys.DropdownColor] : "text-Muted-blue";
                        // When CallFunctionName is missing this emits "(...)" with no function
                        // name.
                        onClickFunctionName = $"{callFunctionName}({parameterPropertyName})";

                        break;
                    // Unknown or unset action types add no item; a missing ActionType key falls to
                    // default(ActionTypes) and lands here unless that default value is one of the
                    // cases above.
                    default:
                        continue;
                }

                // Items with HiddenIfCondition are wrapped in a Kendo template
                // "#if(a&&b){#...#}#", so the item shows only when all conditions hold; for
                // example {"IsActive", "CanEdit"} yields "#if(IsActive&&CanEdit){#".
                if (hidden.Length != 0)
                {
                    // HiddenIfCondition only applies when ConditionStart or ConditionEnd is
                    // missing; when both are set and hidden is non-empty, control falls past both
                    // blocks and the item is emitted unconditionally.
                    if (string.IsNullOrEmpty(conditionStart) || string.IsNullOrEmpty(conditionEnd))
                    {
                        string string2 = string.Join("&&", hidden);
                        string startFunction = "#if(" + string2 + "){#";
                        string endFunction = "#}#";

                        lis += startFunction + "<li><a class='dropdown-item waves-effect cursor-pointer' onclick=\"" + onClickFunctionName + "\"><i class='" + cssIcon + " " + cssIconColor + " me-1'></i> " + buttonText + "</a></li>" + endFunction;

                        continue;
                    }
                }

                // ConditionStart and ConditionEnd are inserted as given, so the caller must supply
                // a matched pair of template markers; supplying only one leaves the row template
                // unbalanced.
                if (hidden.Length == 0 && (!string.IsNullOrEmpty(conditionStart) || !string.IsNullOrEmpty(conditionEnd)))
                {
                    lis += conditionStart + "<li><a class='dropdown-item waves-effect cursor-pointer' onclick=\"" + onClickFunctionName + "\"><i class='" + cssIcon + " " + cssIconColor + " me-1'></i> " + buttonText + "</a></li>" + conditionEnd;

                    continue;
                }


                lis += ("<li><a class='dropdown-item waves-effect cursor-pointer' onclick=\"" + onClickFunctionName + "\"><i class='" + cssIcon + " " + cssIconColor + " me-1'></i> " + buttonText + "</a></li>");
            }

            // The outer guard ORs every HiddenIfCondition entry from all actions, so the whole
            // dropdown renders when at least one item could show; each item is still guarded by
            // its own ANDed conditions above.
            IEnumerable<string[]> enumer = actions.SelectMany(p => p).Where(p => p.Key == global::Models.Base.ActionsKeys.HiddenIfCondition).Select(p => (string[])p.Value);
            IEnumerable<string> stringEner = enumer.SelectMany(p => p);
            string strString2 = string.Join("||", stringEner);
            bool anyUnconditional = actions.Any(p => !p.ContainsKey(global::Models.Base.ActionsKeys.HiddenIfCondition) || ((string[])p[global::Models.Base.ActionsKeys.HiddenIfCondition]).Length == 0);
            // With no HiddenIfCondition anywhere, or with any action lacking one, the start and
            // end markers are empty and the dropdown renders for every row.
            string dropDownstartCondition = (stringEner.Any() && !anyUnconditional ? "#if(" + strString2 + "){#" : String.Empty);
            string dropDownendCondition = (stringEner.Any() && !anyUnconditional ? "#}#" : String.Empty);

            string btn = dropDownstartCondition + " <div style='display: initial;'><div class=''>" +
                         "<a class='mt-0 mb-1 dropdown-toggle hide-arrow waves-effect waves-light' data-bs-toggle='dropdown' aria-expanded='false'>" +
                         "<i class='" + dropdownButtonIcon + "'></i>" +
                         "</a>" +
                         "<ul class='dropdown-menu dropdown-menu-end'>" + lis + "</ul>" +
                         "</div></div> " + dropDownendCondition;

            return btn;
        }

        public static string GetDeleteButtonNew(string codeProperty, string deleteUrl, string gridId,
          string anchorCssClass = "dropdown-item waves-effect",
          string anchorIconCssClass = "text-danger fa fa-trash-o",
          string buttonText = "",
          string confirmMessage = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Delete : buttonText;
            confirmMessage = string.IsNullOrEmpty(confirmMessage) ? global::Models.Base.Resources.ValidationMessageRes.DeleteMessage : confirmMessage;

            // The key is unquoted, so it must be numeric; GetDeleteButtonSprit can quote it for
            // string keys.
            var btn = $"<li><a class='{anchorCssClass}' onclick=\"ConfirmActionSwal(#={codeProperty}#, '{ValidationMessageRes.Information}', '{confirmMessage}', '{CommonHelper.IsRtl}', '{deleteUrl}', '{gridId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i> {buttonText}</a></li>";

            return btn;
        }

        public static string GetSaveButton(string tooltipText = null, string actionBtn = null, string idAttribute = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Save : tooltipText;
            actionBtn = string.IsNullOrWhiteSpace(actionBtn) ? "Save" : actionBtn;
            // idAttribute is a complete attribute such as "id='btnSave'", not a bare id value.
            idAttribute = string.IsNullOrWhiteSpace(idAttribute) ? "id='btnSave'" : idAttribute;
            return "<a " + idAttribute + " class='btn btn-sm btn-post btn-primary  shadow rounded  mx-1' href='javascript: " + actionBtn + "();' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-primary' title='" + tooltipText + "'>" +
              "<i class='fa fa-check px-1 pt-1'></i></a>";
        }
        public static string GetActionButton(string tooltipText = null, string actionBtn = null,
            string btnCssClass = null, string btnIcon = null, bool isVisible = false, string id = null)
        {
            // Hidden buttons return an empty string, so callers can concatenate results without
            // checks.
            if (!isVisible)
            {
                return string.Empty;
            }
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Save : tooltipText;
            actionBtn = string.IsNullOrWhiteSpace(actionBtn) ? "Save" : actionBtn;
            btnCssClass = string.IsNullOrWhiteSpace(btnCssClass) ? "btn-primary" : btnCssClass;
            btnIcon = string.IsNullOrWhiteSpace(btnIcon) ? "fa-check" : btnIcon;

            // The id is HTML-encoded before being placed in the attribute; the other parameters
            // are inserted as given.
            var idAttribute = string.IsNullOrWhiteSpace(id) ? string.Empty : $"id='{WebUtility.HtmlEncode(id)}'";

            // The tooltip style follows the button class, for example "btn-danger" gives
            // "tooltip-danger".
            return "<a " + idAttribute + " class='btn btn-sm btn-post " + btnCssClass + " shadow rounded  mx-1' href='javascript: " + actionBtn + "();' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='" + btnCssClass.Replace("btn-", "tooltip-") + "' title='" + tooltipText + "'>" +
                   "<i class='fa " + btnIcon + " px-1 pt-1'></i></a>";
        }

        public static string GetCloseButton(string tooltipText = null, string actionBtn = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Cancel : tooltipText;
            actionBtn = string.IsNullOrWhiteSpace(actionBtn) ? "Close" : actionBtn;
            return "<a class='btn btn-sm btn-secondary shadow rounded mx-1' href='javascript: " + actionBtn + "();' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-secondary' title='" + tooltipText + "'><i class='fa fa-times px-1 pt-1'></i></a>";
        }

        /// <summary>
        /// The save button goes before the close button; the id, when given, is set only on the
        /// save button.
        /// </summary>
        public static string GetActionButtons(bool canSave, bool canCancel = true, string saveTooltipText = null, string closeTooltipText = null, string actionSaveBtn = null, string actionCloseBtn = null, string id = null)
        {
            string divStart = "<div class='text-center border-top py-2'> ";
            string divEnd = "</div> ";
            string saveButton = string.Empty;
            string closeButton = string.Empty;
            // The encoded id is wrapped as a full attribute because GetSaveButton inserts
            // idAttribute unchanged.
            string idAttribute = string.IsNullOrWhiteSpace(id) ? string.Empty : $"id='{WebUtility.HtmlEncode(id)}'";
            if (canCancel)
            {
                closeButton = GetCloseButton(closeTooltipText, actionCloseBtn);
            }

            if (canSave)
            {
                saveButton = GetSaveButton(saveTooltipText, actionSaveBtn, idAttribute);
            }

            return divStart + saveButton + closeButton + divEnd;
        }

        public static string GetActionButtons(string[] otherButtons, bool showCloseButton = true, string closeTooltipText = null, string actionCloseBtn = null)
        {
            string divStart = "<div class='text-center border-top py-2'> ";
            string divEnd = "</div> ";

            string closeBtn = showCloseButton ? GetCloseButton(closeTooltipText, actionCloseBtn) : string.Empty;

            return divStart + String.Join("", otherButtons) + closeBtn + divEnd;
        }

        public static string GetGridButtonsStyle()
        {
            return "display: block;text-align: center;";
        }

        public static string GetSearchButton(string tooltipText = null, string actionBtn = null, string icon = null, string btnCssClass = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Search : tooltipText;
            actionBtn = string.IsNullOrWhiteSpace(actionBtn) ? "btnSearch" : actionBtn;
            icon = string.IsNullOrWhiteSpace(icon) ? "fa-search" : icon;
            btnCssClass = string.IsNullOrWhiteSpace(btnCssClass) ? "bg-info" : btnCssClass;
            // The id is always btnSearch, so two search buttons on one page share an id.
            return "<a id='btnSearch' class='btn btn-sm  shadow rounded "+ btnCssClass + " ' href='javascript: " + actionBtn + "();' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-primary' title='" + tooltipText + "' style=''><i class='fa "+icon+" px-2 pt-1 text-white '></i></a>";
        }
        public static string GetSearchButtonCommon(string gridName, string formId = null)
        {
            formId = string.IsNullOrWhiteSpace(formId) ? "frmSearch" : formId;
            // The grid and form names are wrapped in double quotes inside a single-quoted href, so
            // they must contain neither quote character.
            return "<a class='btn btn-sm  shadow rounded bg-info ' href='javascript: btnSearch(\""+gridName+"\", \""+formId+"\");' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-info' title='" + global::Models.Base.Resources.CommonRes.Search + "' style=''><i class='fa fa-search px-2 pt-1 text-white '></i></a>";
        }

        public static string GetDeleteButtonSprit(string codeProperty, string deleteUrl, string gridId, bool isCodeIsDigit = true,
          string anchorCssClass = "waves-effect",
          string anchorIconCssClass = "text-danger fa fa-trash-o",
          string buttonText = "",
          string confirmMessage = "")
        {
            buttonText = string.IsNullOrEmpty(buttonText) ? global::Models.Base.Resources.CommonRes.Delete : buttonText;
            confirmMessage = string.IsNullOrEmpty(confirmMessage) ? global::Models.Base.Resources.ValidationMessageRes.DeleteMessage : confirmMessage;
            // Non-numeric keys are wrapped in quotes so the script receives a string literal.
            var strChar = isCodeIsDigit ? "":"'";

            var btn = $"<a class='{anchorCssClass}  btn badge' data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-danger' title='{buttonText}'  onclick=\"ConfirmActionSwal({strChar}#={codeProperty}#{strChar}, '{ValidationMessageRes.Information}', '{confirmMessage}', '{CommonHelper.IsRtl}', '{deleteUrl}', '{gridId}')\">" +
                      $"<i class='{anchorIconCssClass}'>&nbsp;</i></a>";

            return btn;
        }

        /// <summary>
        /// Shows Yes when every property expression is truthy for the row, else No.
        /// </summary>
        public static string GetKendoGridColumnYesNoAnd(params string[] properties)
        {
            var checkConditionTemplate = string.Join("&&", properties);

            var template = $"#if({checkConditionTemplate}){{#" +
                           $"<div class='badge rounded bg-label-success px-4'> {(global::Models.Base.Resources.CommonRes.Yes)}</div>" +
                           $"#}}else{{#" +
                           $"<div class='badge rounded bg-label-danger px-5'> {(global::Models.Base.Resources.CommonRes.No)}</div>" +
                           $"#}}#";
            return template;
        }

        /// <summary>
        /// Shows Yes when any property expression is truthy for the row, else No.
        /// </summary>
        public static string GetKendoGridColumnYesNoOr(params string[] properties)
        {
            var checkConditionTemplate = string.Join("||", properties);

            var template = $"#if({checkConditionTemplate}){{#" +
                           $"<div class='badge rounded bg-label-success px-4'> {(global::Models.Base.Resources.CommonRes.Yes)}</div>" +
                           $"#}}else{{#" +
                           $"<div class='badge rounded bg-label-danger px-5'> {(global::Models.Base.Resources.CommonRes.No)}</div>" +
                           $"#}}#";
            return template;
        }

        /// <summary>
        /// Each label pairs with the check at the same index; the last check is never tested,
        /// because its label is the else branch.
        /// </summary>
        public static string GetKendoGridColumnYesNoMultiCases(string[] checkTemplates, string[] labels)
        {

            // Mismatched arrays return an empty template, so the column renders blank.
            if (checkTemplates.Length != labels.Length)
            {
                return string.Empty;
            }

            var template = "";

            // A single-element array only emits the opening "#if" branch without its closing "#",
            // leaving the template unbalanced; at least two cases are needed.
            for (int i = 0; i < checkTemplates.Length; i++)
            {
                if (i == 0)
                {
                    template = template + $"#if({checkTemplates[i]}){{#" +
                               $"<div class='badge rounded bg-label-success px-4'> {labels[i]}</div>" +
                               $"#}} ";
                }
                else if (i == checkTemplates.Length - 1)
                {
                    template = template + $"  else{{#" +
                               $" <div class='badge rounded bg-label-danger px-5'> {labels[i]}</div>" +
                               $"#}}# ";
                }
                else
                {
                    template = template + $"  else if({checkTemplates[i]}){{#" +
                               $"<div class='badge rounded bg-label-success px-4'> {labels[i]}</div>" +
                               $"#}} ";
                }
            }

            return template;
        }

        /// <summary>
        /// Builds form footer buttons in list order; entries without a Type key, or with a Type
        /// other than Save, Close or Back, are skipped.
        /// </summary>
        public static string GenerateFormActionButtons(List<Dictionary<global::Models.Base.ActionsButtonKeys, dynamic>> actions)
        {
            string divStart = "<div class='text-center border-top py-2'>";
            string divEnd = "</div>";
            string actionButtons = string.Empty;
            foreach (var action in actions)
            {
                if (action.ContainsKey(global::Models.Base.ActionsButtonKeys.Type))
                    if (action[global::Models.Base.ActionsButtonKeys.Type] == "Save")
                    {
                        // CssClass is passed as the tooltip text, and ParameterFour defaults to
                        // true, so extra validation is on unless turned off.
                        actionButtons += GenerateSaveButton(action.ContainsKey(global::Models.Base.ActionsButtonKeys.CssClass) ? action[global::Models.Base.ActionsButtonKeys.CssClass] : null,
                            action.ContainsKey(global::Models.Base.ActionsButtonKeys.TargetWindowFunction) ? action[global::Models.Base.ActionsButtonKeys.TargetWindowFunction] : "SaveWindowCommon",
                                    action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterOne) ? action[global::Models.Base.ActionsButtonKeys.ParameterOne] : "frmSave",
                                    action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterTwo) ? action[global::Models.Base.ActionsButtonKeys.ParameterTwo] : string.Empty,
                                    action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterThree) ? action[global::Models.Base.ActionsButtonKeys.ParameterThree] : string.Empty,
                                    action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterFour) ? action[global::Models.Base.ActionsButtonKeys.ParameterFour] : true,
                                    action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterFive) ? action[global::Models.Base.ActionsButtonKeys.ParameterFive] : string.Empty);

                    }
                    else if (action[global::Models.Base.ActionsButtonKeys.Type] == "Close")
                    {
                        // ParameterTwo is the window id the close script receives.
                        actionButtons += GenerateCloseButton(action.ContainsKey(global::Models.Base.ActionsButtonKeys.CssClass) ? action[global::Models.Base.ActionsButtonKeys.CssClass] : null,
                            action.ContainsKey(global::Models.Base.ActionsButtonKeys.TargetWindowFunction) ? action[global::Models.Base.ActionsButtonKeys.TargetWindowFunction] : "CloseSaveWindowCommon",
                               action.ContainsKey(global::Models.Base.ActionsButtonKeys.ParameterTwo) ? action[global::Models.Base.ActionsButtonKeys.ParameterTwo] : string.Empty);
                    }
                    else if (action[global::Models.Base.ActionsButtonKeys.Type] == "Back")
                    {
                        actionButtons += GenerateBackButton(action.ContainsKey(global::Models.Base.ActionsButtonKeys.CssClass) ? action[global::Models.Base.ActionsButtonKeys.CssClass] : null,
                            action.ContainsKey(global::Models.Base.ActionsButtonKeys.BackUrl) ? action[global::Models.Base.ActionsButtonKeys.BackUrl] : string.Empty);
                    }
            }

            return (divStart + actionButtons + divEnd);
        }

        public static string GenerateSaveButton(string tooltipText = null, string actionBtn = null, string formId = null, string windowId = null, string gridId = null, bool isExtraValidationValid = false,
            string fileName = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Save : tooltipText;
            // isExtraValidationValid is lower-cased so the script receives a JavaScript boolean
            // literal, not "True" or "False".
            return "<a class='btn btn-sm btn-primary shadow rounded mx-1 px-4' href=\"javascript: " + actionBtn + "('" + formId + "', '" + windowId + "', '" + gridId + "', " + isExtraValidationValid.ToString().ToLower() +", '"+fileName+"');\" data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-primary' title='" + tooltipText + "'><i class='ace-icon fa fa-check'></i></a>";    
        }
        public static string GenerateCloseButton(string tooltipText = null, string actionBtn = null, string windowId = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Cancel : tooltipText;
            return "<a class='btn btn-sm btn shadow rounded mx-1 px-4' href=\"javascript: " + actionBtn + "('" + windowId + "');\" data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-secondary' title='" + tooltipText + "'><i class='ace-icon fa fa-times'></i></a>";
        }
        public static string GenerateBackButton(string tooltipText = null, string backUrl = null)
        {
            tooltipText = string.IsNullOrWhiteSpace(tooltipText) ? global::Models.Base.Resources.CommonRes.Back : tooltipText;
            // Without a URL the back button goes one step back in browser history.
            backUrl = string.IsNullOrWhiteSpace(backUrl) ? "javascript:history.back();" : backUrl;
            return "<a class='btn btn-sm btn shadow rounded mx-1 px-4' href=\"" + backUrl + "\" data-bs-toggle='tooltip' data-bs-placement='top' data-bs-custom-class='tooltip-secondary' title='" + tooltipText + "'><i class='fa fa-exchange'></i> </a>";
        }
    }
}
