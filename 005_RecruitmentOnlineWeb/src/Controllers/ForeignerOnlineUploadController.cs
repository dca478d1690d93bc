/*
 * Receives and removes asynchronously uploaded files in a per-user temp folder under the current
 * branch's TempArchiveFolder, and clears that folder. All three actions build the same path from
 * CurrentBranchModel and CurrentUserFolderName, so a branch must already be in session. The folder
 * setting is concatenated with the user folder name directly, so it must end with a separator.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace RecruitmentOnlineWeb.Controllers
{
    public class ForeignerOnlineUploadController : BaseForeignerController
    {
        /// <summary>
        /// Extensions that could be run or served as server code are refused.
        /// </summary>
        private static readonly HashSet<string> BlockedExtensions = new HashSet<string>
        {
            ".aspx", ".asp", ".ascx", ".ashx", ".asmx", ".asax", ".axd", ".cshtml", ".vbhtml",
            ".config", ".svc", ".soap", ".rem", ".cer", ".shtml", ".shtm", ".stm", ".exe", ".dll", ".bat", ".cmd", ".ps1"
        };

        public ActionResult AsyncSave(List<HttpPostedFileBase> files)
        {
            // The Name of the Upload component is "files"
            if (files != null)
            {
                foreach (var file in files)
                {
                    // GetFileName strips any client-supplied directory part, so only the bare name
                    // is saved.
                    string fileName = Path.GetFileName(file.FileName);
                    // Trailing dots and spaces are trimmed and the extension lowercased first, so
                    // "page.ASPX." still matches ".aspx"; a blocked file is skipped silently and
                    // the response still signals success.
                    if (BlockedExtensions.Contains(Path.GetExtension(fileName.TrimEnd('.', ' ')).ToLowerInvariant()))
                    {
                        continue;
                    }

                    string tempFolderPath = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);

                    var physicalPath = Path.Combine(tempFolderPath, fileName);
                    if (!Directory.Exists(tempFolderPath))
                    {
                        Directory.CreateDirectory(tempFolderPath);
                    }
                    file.SaveAs(physicalPath);
                }
            }

            // Return an empty string to signify success
            return Content("");
        }
        public ActionResult AsyncRemove(string[] fileNames)
        {
            // The parameter of the Remove action must be called "fileNames"
            if (fileNames != null)
            {
                foreach (var fullName in fileNames)
                {
                    // Only the bare file name is used, so removal is confined to this user's temp
                    // folder; names that do not exist there are ignored.
                    var fileName = Path.GetFileName(fullName);
                    string tempFolderPath = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
                    var physicalPath = Path.Combine(tempFolderPath, fileName);

                    if (System.IO.File.Exists(physicalPath))
                    {
                        System.IO.File.Delete(physicalPath);
                    }
                }
            }

            // Return an empty string to signify success
            return Content("");
        }

        public ActionResult ClearTempArchive()
        {
            string tempFolderPath = Server.MapPath(CurrentBranchModel.TempArchiveFolder + CurrentUserFolderName);
            if (Directory.Exists(tempFolderPath))
            {
                DirectoryInfo dir = new DirectoryInfo(tempFolderPath);
                // Clean Files in Directory

                foreach (FileInfo fi in dir.GetFiles())
                {
                    // Only files are deleted; the folder itself and any subfolders are left in
                    // place.
                    fi.Delete();
                }
            }
            // Return an empty string to signify success
            return Content("");
        }

    }
}
