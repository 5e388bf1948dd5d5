/*
 * Collects a fixed set of photo details from an image file into two parallel lists, a display
 * label in _listName and its text in _listValue. The constructor loads the bitmap, records its
 * pixel size, then asks GetValue for each tag while the bitmap is still open, and disposes it
 * afterwards. Any failure while loading ends collection silently, leaving whatever pairs were
 * already added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using Image = System.Drawing.Image;
using System.Text;

namespace FileMany
{
    class ExifInfo
    {
        private string _filename;
        private int[] _propertyIds;
        private Bitmap _bmp;

        /// <summary>
        /// Entry i of _listName labels entry i of _listValue; each step adds the value first and
        /// its label right after.
        /// </summary>
        public List<string> _listName = new List<string>();
        public List<string> _listValue = new List<string>();

        public ExifInfo(string filename)
        {
            _filename = filename;

            try
            {
                _bmp = new Bitmap(_filename);

                _propertyIds = _bmp.PropertyIdList;

                _listValue.Add(_bmp.Width.ToString() + " * " + _bmp.Height.ToString());
                _listName.Add(Resource.ExifResolution);

                // A tag the image lacks yields an empty string, so the pair is still added and
                // every readable image produces the same seven entries.
                _listValue.Add(this.GetValue(0x9003));
                _listName.Add(Resource.ExifDateTaken);

                string fNumber = this.GetValue(0x829d);
                // An aperture read as "2.8" becomes "F2.8"; an absent one stays empty rather than
                // showing a bare F.
                _listValue.Add(String.IsNullOrEmpty(fNumber) ? "" : ("F" + fNumber));
                _listName.Add(Resource.ExifFValue);

                _listValue.Add(this.GetValue(0x8827));
                _listName.Add(Resource.ExifISO);

                _listValue.Add(this.GetValue(0x9204));
                _listName.Add(Resource.ExifExposure);

                _listValue.Add(this.GetValue(0x010f));
                _listName.Add(Resource.ExifManufacturers);

                _listValue.Add(this.GetValue(0x0110));
                _listName.Add(Resource.ExifName);
            }
            catch
            {}
            finally
            {
                // GetValue reads from _bmp, so disposal has to come after every lookup above.
                if (_bmp != null)
                    _bmp.Dispose();
                GC.Collect();
            }
        }

        private string GetValue(int tagID)
        {
            string strValue = "";

            try
            {
                // Relies on PropertyIdList and PropertyItems listing the same properties in the
                // same order, so the id's index picks its item.
                int index = Array.IndexOf(_propertyIds, tagID);
                if (index >= 0)
                {
                    PropertyItem pi = _bmp.PropertyItems[index];
                    // The item type selects the decoding; types not handled here, 4 among them,
                    // leave the result empty.
                    switch (pi.Type)
                    {
                        case 2:
                            // Text values end in NUL bytes, which Trim strips off.
                            strValue = System.Text.Encoding.ASCII.GetString(pi.Value);
                            strValue = strValue.Trim('\0');
                            break;
                        case 3:
                            // Only the first 16-bit number is read, in the machine's byte order.
                            strValue = BitConverter.ToUInt16(pi.Value, 0).ToString();
                            break;
                        case 4:
                            break;
                        case 5:
                            uint num = System.BitConverter.ToUInt32(pi.Value, 0);
                            uint den = System.BitConverter.ToUInt32(pi.Value, 4);
                            // Unsigned ratio shown with one decimal: 28 over 10 gives "2.8"; a
                            // zero denominator gives infinity or NaN rather than throwing, since
                            // the division is done in double.
                            strValue = ((double)num / (double)den).ToString("F1");
                            break;
                        case 10:
                            {
                                int inum = System.BitConverter.ToInt32(pi.Value, 0);
                                int iden = System.BitConverter.ToInt32(pi.Value, 4);
                                // Signed ratio with default formatting, so -1 over 3 prints all
                                // its digits rather than one decimal.
                                strValue = ((double)inum / (double)iden).ToString();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {}

            // A byte array too short for a read throws and reaches this point as an empty string
            // through the catch.
            return strValue;
        }
    }
}
