/*
 * Lists the image files in the site's images folder and accepts an uploaded picture, which is
 * scaled to 150 by 100, saved there as PNG and then shown by redirecting back to the listing.
 */
using ImageResizeSample.Models;
using ImageResizer;
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace ImageResizeSample.Controllers
{
    public class ProfileController : Controller
    {
        [HttpGet]
        public ActionResult Index()
        {
            var model = new ProfileViewModel();

            DirectoryInfo directoryInfo = new DirectoryInfo(Server.MapPath("~/images"));
            model.FileInfoes = directoryInfo.GetFiles();
            return View(model);
        }
        
        [HttpPost]
        public ActionResult Index(HttpPostedFileBase profileFile)
        {
            if (profileFile != null)
            {
                // Only the bare file name is kept and its extension is forced to png, so an upload
                // named "C:\photos\me.jpg" is stored as "me.png".
                var fileName = Path.ChangeExtension(Path.GetFileName(profileFile.FileName), "png");
                var path = Path.Combine(Server.MapPath("~/images"), fileName);
                ResizeSettings resizeSettings = new ResizeSettings
                {
                    Width = 150,
                    Height = 100,
                    Format = "png"
                };
                ImageBuilder.Current.Build(profileFile.InputStream, path, resizeSettings);
            }
            // Redirecting after the post makes a browser refresh reload the listing rather than
            // resend the upload; this also runs when no file was sent.
            return RedirectToAction("Index");
        }
    }
}
