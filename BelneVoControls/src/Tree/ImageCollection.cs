/*
 * Gives each distinct Image a fixed index in one shared ImageList. It adds an image on its first
 * request and returns the stored index after that, so every caller can use that ImageList.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelneVo.Controls.Tree
{
    public sealed class ImageCollection
    {
        private readonly Dictionary<Image, int> _imageListIndexDictionary;
        public readonly ImageList ImageList;
        public ImageCollection()
        {
            _imageListIndexDictionary = new Dictionary<Image, int>();
            ImageList = new ImageList();
        }

        public int GetOrCreate(Image image)
        {
            if (image == null)
            {
                // Null gives -1 and nothing is added.
                return -1;
            }

            int value;
            if (_imageListIndexDictionary.TryGetValue(image, out value))
            {
                return value;
            }

            // The count is read before Add, so with 3 images present the new one gets index 3.
            int index = ImageList.Images.Count;
            ImageList.Images.Add(image);
            _imageListIndexDictionary.Add(image, index);
            return index;

        }
    }
}
