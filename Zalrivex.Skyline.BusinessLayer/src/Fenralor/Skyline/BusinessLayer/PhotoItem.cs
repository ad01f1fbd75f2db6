/*
 * Data-only classes holding image strings, one of them also carrying document details and flags.
 */
using System;

namespace Fenralor.Skyline.BusinessLayer
{
    /// <summary>
    /// 预览图片集合
    /// </summary>
    public class PhotoItem
    {
        public string Image { get; set; }
    }

    /// <summary>
    /// Stands apart from PhotoItem and declares its own Image property instead of inheriting it.
    /// </summary>
    public class MyPhotoItem
    {
        public string Image { get; set; }
        public Guid DocumentId { get; set; }
        public bool ZipFile { get; set; }
        public bool PreviewAvilable { get; set; }
        public string DocumentName { get; set; }
        public string DocumentDesc { get; set; }
    }
}
