/*
 * Loads a config table into a static array shared by all instances of one row type T; each closed
 * generic type keeps its own datas and NUM. LoadData reads the external text file or, when that is
 * marked invalid, the internal Resources copy, which is then copied out. Rows are parsed by
 * ParseData and looked up through GetDataById.
 */
using System;
using PeldeRia.TimerUtil;
using UnityEngine;
using AssetUpdate;


namespace PeldeRia.ConfigData
{
    public abstract class ConfigDataEx<T> : global::ConfigData where T : ConfigDataEx<T>, new()
    {
        public static T[] datas;
        public static int NUM = 8;

        public int m_Id;

        protected ConfigDataEx()
        {
        }

        protected ConfigDataEx(string name) : base(name)
        {
        }

        public override void LoadData()
        {
            // LoadCnt is never reset here, so the fifth call on the same instance throws; each
            // failure below uses up a call, e.g. a broken external file followed by a good
            // internal one uses two.
            this.LoadCnt++;
            if (this.LoadCnt > 4)
            {
                throw new Exception("Cannot Load Data: " + GetType().Name);
            }

            try
            {
                string[] objs;
                if (IsExternalValid)
                {
                    objs = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);
                }
                else
                {
                    objs = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);

                    //复制内部数据到外部
                    IsExternalValid = true;
                    // IsExternalValid is set before copying so the next load reads the external
                    // file just written.
                    AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
                }

                if (objs == null || objs.Length == 0)
                {
                    return;
                }

                // The second entry holds the row count with commas stripped, e.g. "1,200" becomes
                // 1200.
                objs[1] = objs[1].Replace(",", string.Empty);
                int num = Convert.ToInt32(objs[1]);               

                // The array is reallocated only when the count differs from NUM, which starts at
                // 8.
                if (datas == null || num != NUM)
                {
                    datas = new T[num];
                    NUM = num;
                }

                T t2 = new T();
                int num2 = 2;
                // Parsing starts at index 2, after the header entries.
                object[] array = ParseData.ParseObjects(t2.GetType(), objs, num2, num);

                for (int j = 0; j < array.Length; j++)
                {
                    datas[j] = (array[j] as T);
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogWarning(ex);
                if (!TRY_LOD)
                {
                    return;
                }
                // On any failure the load retries from the internal path, unless TRY_LOD is off,
                // in which case datas keeps its earlier contents.
                IsExternalValid = false;
                LoadData();
            }
        }

        /// <summary>
        /// Linear search by m_Id; returns null when no row matches.
        /// </summary>
        public static T GetDataById(int id)
        {
            for (int j = 0; j < datas.Length; j++)
            {
                if (datas[j].m_Id == id)
                    return datas[j];
            }
            return null;
        }
    }
}
