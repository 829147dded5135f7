/*
 * Helpers shared by the utility controls: an INI file reader and writer built on the Windows
 * profile-string functions, a name-and-result string pair, typed collections for axes, groups and
 * data-acquisition devices and channels, and a reflection-based comparer for sorting objects by a
 * named property. The collections derive from CollectionBase, store items in its untyped List and
 * cast on access. Contains and IndexOf rely on the items' own equality, while Exists, Find and the
 * removal methods match on a numeric ID. IniFile keeps no state beyond its path, so each call
 * works on the file anew.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using Advantech.Motion;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using log4net;
using System.ComponentModel;

namespace UtilityControl
{
    public class IniFile
    {
        /// <summary>
        /// Full path of the INI file. Every read, write and clear uses its current value, so
        /// changing it redirects later calls.
        /// </summary>
        public string path;

        /// <summary>
        /// Windows profile-string functions: one writes a key into a named section, the other reads
        /// a value into a caller-supplied buffer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filepath);

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filepath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Square brackets mark section headers in INI syntax, so a section name containing both
        /// '[' and ']' has them turned into parentheses before writing; "Axis[0]" is stored as
        /// "Axis(0)". The write result is ignored and any exception is swallowed, so a failed write
        /// gives no signal.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            string temp = Section;

            try
            {

                if (Section.Contains("[") && Section.Contains("]"))
                {
                    temp = Section.Replace('[', '(');
                    temp = temp.Replace(']', ')');
                }
                WritePrivateProfileString(temp, Key, Value, this.path);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Applies the same bracket-to-parenthesis mapping as IniWriteValue, so a value written
        /// under "Axis[0]" is found again. A missing key yields an empty string.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            string temp = Section;
            if (File.Exists(path))
            {
                // The buffer holds 255 characters including the terminator, so at most 254
                // characters of a value come back.
                System.Text.StringBuilder temp2 = new System.Text.StringBuilder(255);

                if (Section.Contains("[") && Section.Contains("]"))
                {
                    temp = Section.Replace('[', '(');
                    temp = temp.Replace(']', ')');
                }
                int i = GetPrivateProfileString(temp, Key, "", temp2, 255, this.path);
                return temp2.ToString();
            }
            else
            {
                // When the file does not exist it is created empty and an empty string is
                // returned; a failure to create it is ignored.
                try
                {
                    File.Create(path).Close();
                }
                catch (Exception ex)
                {

                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes the section name unchanged and does not check for the file, so a section written
        /// by IniWriteValue as "Axis[0]" must be requested here as "Axis(0)". DefaultValue comes
        /// back when the key is absent, with the same 254-character limit.
        /// </summary>
        public string IniReadValue(string Section, string Key, string DefaultValue)
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, DefaultValue, temp, 255, this.path);

            return temp.ToString();
        }

        /// <summary>
        /// FileMode.Truncate empties an existing file. If the file is missing or cannot be opened,
        /// the exception is swallowed and nothing changes.
        /// </summary>
        public void IniFileClear()
        {
            try
            {
                FileStream fs = new FileStream(path, FileMode.Truncate);
                fs.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }

    /// <summary>
    /// Plain holder of two strings, set and read without checks; either may be null.
    /// </summary>
    public class downResult
    {
        private string _propertyName;
        /// <summary>
        /// 参数名称
        /// </summary>
        /// <returns></returns>
        public string propertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        private string _propertyResult;
        /// <summary>
        /// 下载结果
        /// </summary>
        /// <returns></returns>
        public string propertResult
        {
            get { return _propertyResult; }
            set { _propertyResult = value; }
        }
    }
    /// <summary>
    /// 轴类型
    /// </summary>
    public class AxisCollection : CollectionBase
    {

        /// <summary>
        /// 使集合类可以直接被索引
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CommonClass.Axis this[int index]
        {
            // The getter casts the stored object, so it throws InvalidCastException if a non-Axis
            // item reached the underlying list. An index outside the list throws
            // ArgumentOutOfRangeException.
            get { return ((CommonClass.Axis)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the position at which the axis was appended. Duplicates are accepted, including
        /// another axis with the same AxisID.
        /// </summary>
        public int Add(CommonClass.Axis AddedAxis)
        {
            return (List.Add(AddedAxis));
        }

        /// <summary>
        /// Matches with the objects' own Equals rather than by AxisID, so a different Axis instance
        /// carrying the same ID may not count as contained.
        /// </summary>
        public bool Contains(CommonClass.Axis SpecfiedAxis)
        {
            return (List.Contains(SpecfiedAxis));
        }

        /// <summary>
        /// Linear scan by AxisID, returning at the first hit; an empty collection gives false.
        /// </summary>
        public bool Exists(uint AxisID)
        {
            foreach (object obj in List)
            {
                if (AxisID == ((CommonClass.Axis)obj).AxisID)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 返回特定对象的索引
        /// </summary>
        /// <param name="SpecfiedAxis"></param>
        /// <returns></returns>
        public int IndexOf(CommonClass.Axis SpecfiedAxis)
        {
            // Position found through the items' own equality, or -1 if absent.
            return (List.IndexOf(SpecfiedAxis));
        }

        /// <summary>
        /// The index may equal Count, which appends; a larger or negative index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, CommonClass.Axis SpecfiedAxis)
        {
            List.Insert(index, SpecfiedAxis);
        }

        /// <summary>
        /// Scans the whole list and keeps the index of the last axis whose AxisID matches, then
        /// removes only that one. With IDs [1, 2, 1], removing ID 1 removes position 2 and leaves
        /// position 0. No match leaves the list unchanged. SpecfiedAxis must not be null whenever
        /// the list has items.
        /// </summary>
        public void Remove(CommonClass.Axis SpecfiedAxis)
        {
            int index = 0;
            bool Exist = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (SpecfiedAxis.AxisID == ((CommonClass.Axis)List[i]).AxisID)
                {
                    index = i;
                    Exist = true;
                }
            }
            if (Exist)
            {
                List.RemoveAt(index);
            }
        }

        /// <summary>
        /// Returns the first axis with the given AxisID, or null when none matches, so callers must
        /// check the result.
        /// </summary>
        public CommonClass.Axis Find(uint AxisID)
        {
            foreach (object obj in List)
            {
                if (AxisID == ((CommonClass.Axis)obj).AxisID)
                {
                    return (CommonClass.Axis)obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as Find but on PhyID, returning the first match or null.
        /// </summary>
        public CommonClass.Axis FindPhyID(uint PhyID)
        {
            foreach (object obj in List)
            {
                if (PhyID == ((CommonClass.Axis)obj).PhyID)
                {
                    return (CommonClass.Axis)obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the same answer as Exists(item.AxisID), returning as soon as a match is seen.
        /// </summary>
        public bool ExistItem(CommonClass.Axis item)
        {
            bool result = false;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].AxisID == item.AxisID)
                {
                    result = true;
                    return true;
                }
            }
            return result;

        }

        /// <summary>
        /// Unlike Remove, this drops the first axis whose AxisID matches and stops, so with IDs [1,
        /// 2, 1] position 0 goes.
        /// </summary>
        public void RemoveItem(CommonClass.Axis item)
        {

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].AxisID == item.AxisID)
                {
                    List.RemoveAt(i);
                    break;
                }
            }           
        }
    }
    /// <summary>
    /// Group集合类
    /// </summary>
    public class GroupCollection : CollectionBase
    {
        /// <summary>
        /// Same typed positional access as in AxisCollection; the index is a position in the list,
        /// not a GroupID.
        /// </summary>
        public CommonClass.Group this[int index]
        {
            get { return ((CommonClass.Group)List[index]); }
            set { List[index] = value; }
        }

        public int Add(CommonClass.Group AddedGroup)
        {
            return (List.Add(AddedGroup));
        }

        public bool Contains(CommonClass.Group SpecfiedGroup)
        {
            return (List.Contains(SpecfiedGroup));
        }

        /// <summary>
        /// Group lookups match on GroupID. This collection has no ExistItem or RemoveItem.
        /// </summary>
        public bool Exists(uint GroupID)
        {
            foreach (object obj in List)
            {
                if (GroupID == ((CommonClass.Group)obj).GroupID)
                {
                    return true;
                }
            }

            return false;
        }

        public int IndexOf(CommonClass.Group SpecfiedGroup)
        {
            return (List.IndexOf(SpecfiedGroup));
        }

        public void Insert(int index, CommonClass.Group SpecfiedGroup)
        {
            List.Insert(index, SpecfiedGroup);
        }

        /// <summary>
        /// Removes only the last group whose GroupID matches, as AxisCollection.Remove does; no
        /// match leaves the list unchanged.
        /// </summary>
        public void Remove(CommonClass.Group SpecfiedGroup)
        {
            int index = 0;
            bool Exist = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (SpecfiedGroup.GroupID == ((CommonClass.Group)List[i]).GroupID)
                {
                    index = i;
                    Exist = true;
                }
            }
            if (Exist)
            {
                List.RemoveAt(index);
            }
        }

        /// <summary>
        /// First group with the GroupID, or null.
        /// </summary>
        public CommonClass.Group Find(uint GroupID)
        {
            foreach (object obj in List)
            {
                if (GroupID == ((CommonClass.Group)obj).GroupID)
                {
                    return (CommonClass.Group)obj;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Collection of DAQDevice items; every ID-based member here compares DAQID.
    /// </summary>
    public class DAQCollection : CollectionBase
    {
        public CommonClass.DAQDevice this[int index]
        {
            get { return ((CommonClass.DAQDevice)List[index]); }
            set { List[index] = value; }
        }

        public int Add(CommonClass.DAQDevice AddedDAQDevice)
        {
            return (List.Add(AddedDAQDevice));
        }

        public bool Contains(CommonClass.DAQDevice SpecfiedDAQDevice)
        {
            return (List.Contains(SpecfiedDAQDevice));
        }

        public bool Exists(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.DAQDevice)obj).DAQID)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 返回特定对象的索引
        /// </summary>
        /// <param name="SpecfiedDAQDevice"></param>
        /// <returns></returns>
        public int IndexOf(CommonClass.DAQDevice SpecfiedDAQDevice)
        {
            return (List.IndexOf(SpecfiedDAQDevice));
        }

        public void Insert(int index, CommonClass.DAQDevice SpecfiedDAQDevice)
        {
            List.Insert(index, SpecfiedDAQDevice);
        }

        /// <summary>
        /// Removes the last item with a matching DAQID, while RemoveItem below removes the first.
        /// </summary>
        public void Remove(CommonClass.DAQDevice SpecfiedDAQDevice)
        {
            int index = 0;
            bool Exist = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (SpecfiedDAQDevice.DAQID == ((CommonClass.DAQDevice)List[i]).DAQID)
                {
                    index = i;
                    Exist = true;
                }
            }
            if (Exist)
            {
                List.RemoveAt(index);
            }
        }

        /// <summary>
        /// First device with the DAQID, or null when none matches.
        /// </summary>
        public CommonClass.DAQDevice Find(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.DAQDevice)obj).DAQID)
                {
                    return (CommonClass.DAQDevice)obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Same answer as Exists(item.DAQID), returning at the first match.
        /// </summary>
        public bool ExistItem(CommonClass.DAQDevice item)
        {
            bool result = false;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    result = true;
                    return true;
                }
            }
            return result;

        }

        public void RemoveItem(CommonClass.DAQDevice item)
        {

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    List.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Same members and rules as DAQCollection, for HighDAQDevice items.
    /// </summary>
    public class HighDAQCollection : CollectionBase
    {
        public CommonClass.HighDAQDevice this[int index]
        {
            get { return ((CommonClass.HighDAQDevice)List[index]); }
            set { List[index] = value; }
        }

        public int Add(CommonClass.HighDAQDevice AddedDAQDevice)
        {
            return (List.Add(AddedDAQDevice));
        }

        public bool Contains(CommonClass.HighDAQDevice SpecfiedDAQDevice)
        {
            return (List.Contains(SpecfiedDAQDevice));
        }

        public bool Exists(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.HighDAQDevice)obj).DAQID)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 返回特定对象的索引
        /// </summary>
        /// <param name="SpecfiedDAQDevice"></param>
        /// <returns></returns>
        public int IndexOf(CommonClass.HighDAQDevice SpecfiedDAQDevice)
        {
            return (List.IndexOf(SpecfiedDAQDevice));
        }

        public void Insert(int index, CommonClass.HighDAQDevice SpecfiedDAQDevice)
        {
            List.Insert(index, SpecfiedDAQDevice);
        }

        /// <summary>
        /// Last-match removal by DAQID, as in the other collections.
        /// </summary>
        public void Remove(CommonClass.HighDAQDevice SpecfiedDAQDevice)
        {
            int index = 0;
            bool Exist = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (SpecfiedDAQDevice.DAQID == ((CommonClass.HighDAQDevice)List[i]).DAQID)
                {
                    index = i;
                    Exist = true;
                }
            }
            if (Exist)
            {
                List.RemoveAt(index);
            }
        }

        public CommonClass.HighDAQDevice Find(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.HighDAQDevice)obj).DAQID)
                {
                    return (CommonClass.HighDAQDevice)obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Same answer as Exists(item.DAQID).
        /// </summary>
        public bool ExistItem(CommonClass.HighDAQDevice item)
        {
            bool result = false;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    result = true;
                    return true;
                }
            }
            return result;

        }

        public void RemoveItem(CommonClass.HighDAQDevice item)
        {

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    List.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Channels are matched only on their DAQID. When several channels share one, Find and Exists
    /// stop at the first, Remove drops the last and RemoveItem drops the first.
    /// </summary>
    public class DAQChannelCollection : CollectionBase
    {
        public CommonClass.DAQDeviceChannel this[int index]
        {
            get { return ((CommonClass.DAQDeviceChannel)List[index]); }
            set { List[index] = value; }
        }

        public int Add(CommonClass.DAQDeviceChannel AddedDAQDevice)
        {
            return (List.Add(AddedDAQDevice));
        }

        public bool Contains(CommonClass.DAQDeviceChannel SpecfiedDAQDevice)
        {
            return (List.Contains(SpecfiedDAQDevice));
        }

        public bool Exists(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.DAQDeviceChannel)obj).DAQID)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 返回特定对象的索引
        /// </summary>
        /// <param name="SpecfiedDAQDevice"></param>
        /// <returns></returns>
        public int IndexOf(CommonClass.DAQDeviceChannel SpecfiedDAQDevice)
        {
            return (List.IndexOf(SpecfiedDAQDevice));
        }

        public void Insert(int index, CommonClass.DAQDeviceChannel SpecfiedDAQDevice)
        {
            List.Insert(index, SpecfiedDAQDevice);
        }

        public void Remove(CommonClass.DAQDeviceChannel SpecfiedDAQDevice)
        {
            int index = 0;
            bool Exist = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (SpecfiedDAQDevice.DAQID == ((CommonClass.DAQDeviceChannel)List[i]).DAQID)
                {
                    index = i;
                    Exist = true;
                }
            }
            if (Exist)
            {
                List.RemoveAt(index);
            }
        }

        public CommonClass.DAQDeviceChannel Find(uint DAQID)
        {
            foreach (object obj in List)
            {
                if (DAQID == ((CommonClass.DAQDeviceChannel)obj).DAQID)
                {
                    return (CommonClass.DAQDeviceChannel)obj;
                }
            }
            return null;
        }

        public bool ExistItem(CommonClass.DAQDeviceChannel item)
        {
            bool result = false;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    result = true;
                    return true;
                }
            }
            return result;

        }

        /// <summary>
        /// Removes the first channel carrying the item's DAQID and stops.
        /// </summary>
        public void RemoveItem(CommonClass.DAQDeviceChannel item)
        {

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].DAQID == item.DAQID)
                {
                    List.RemoveAt(i);
                    break;
                }
            }
        }
    }   
    /// <summary>
    /// Orders objects of type T by the property named in the descriptor, flipping the sign for
    /// descending order. Only the descriptor's Name is used; the value itself is read by reflection
    /// on each object's runtime type.
    /// </summary>
    internal class ObjectPropertyCompare<T> : IComparer<T>
    {
        PropertyDescriptor property;
        ListSortDirection direction;

        public ObjectPropertyCompare(PropertyDescriptor property, ListSortDirection direction)
        {
            this.property = property;
            this.direction = direction;
        }

        /// <summary>
        /// Both values are read on every call, so the named property must exist on x and y, and x's
        /// value must not be null.
        /// </summary>
        public int Compare(T x, T y)
        {
            object xValue = x.GetType().GetProperty(property.Name).GetValue(x, null);
            object yValue = y.GetType().GetProperty(property.Name).GetValue(y, null);

            int result;
            // Comparable values use their own CompareTo. Otherwise equal values give 0, and
            // different ones are ordered by their ToString text.
            if (xValue is IComparable)
            {
                result = ((IComparable)xValue).CompareTo(yValue);
            }
            else if (xValue.Equals(yValue))
            {
                result = 0;
            }
            else
            {
                result = xValue.ToString().CompareTo(yValue.ToString());
            }

            // Ascending returns the result as is; descending negates it. For values 3 and 5,
            // CompareTo gives a negative number and descending turns it positive, putting 5 first.
            if (direction == ListSortDirection.Ascending)
            {
                return result;
            }
            else
            {
                return result * (-1);
            }
        }

        /// <summary>
        /// Not members of IComparer&lt;T&gt;; these forward to the objects' own Equals and
        /// GetHashCode.
        /// </summary>
        public bool Equals(T xWord, T yWord)
        {
            return xWord.Equals(yWord);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }
    }
}
