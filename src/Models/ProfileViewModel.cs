/*
 * Carries the profile page's data: a text value for the chosen image and the image files that the
 * GET action reads from the images folder before rendering.
 */
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Web;

namespace ImageResizeSample.Models
{
    public class ProfileViewModel
    {
        private string _profileImage;
        private FileInfo[] _fileInfo;

        [Display(Name = "انتخاب عکس :")]
        public string ProfileImage
        {
            get { return _profileImage; }
            set { _profileImage = value; }
        }

        public FileInfo[] FileInfoes
        {
            get { return _fileInfo; }
            set { _fileInfo = value; }
        }
    }
}
