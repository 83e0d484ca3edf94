/*
 * Gives typed access to address records on top of AbstractSbFactory. The constructor binds the
 * base to the Address filter and the caller's user, and most read methods hand a new SbAddress to
 * a base helper. The full-table array read instead walks the vector from SOF itself, converting
 * each item and logging any failure before rethrowing it. The class declares no fields of its own.
 */
using System;
using System.Data;
using NMDB;
using TELVAVEL.WMCL;

namespace TELVAVEL.WMDL.SB
{
    /// <summary>
    /// SBADDRESSFACTORY 类使客户端程序能访问中间层内部的hr database 中的SBADDRESS数据表，
    /// 包含其方法。
    /// 实现了对hr database中的SBADDRESS数据表的增删改查等基本操作的功能，
    /// 并且定义了个性化SBADDRESS数据表的方法。
    /// </summary>
    /*---CLASS DESCRIPTION---*
    *类名:SBADDRESSFACTORY
    *用途:hr数据库中SBADDRESSFACTORY对象类
    *功能描述:主要是提供数调用中间层期取样据表SBADDRESSFACTORY,主要实现了对数据的增、删、改、查和自定义操作
    *------------------------------------------ */
    class SbAddressFactory : AbstractSbFactory
    {
        /// <summary>
        /// The Address filter is fixed here, so callers supply only the user.
        /// </summary>
        public SbAddressFactory(User user) : base(Common.Filter.Address, user) { }

        /*---METHOD DESCRIPTION------
        *方法名称:GetSbAddress
        *功能描述:通过字段id来得到数据hr中SBADDRESS数据表中的数据 
        *返回说明:SBADDRESS的对象
        *------------------------------------------ */
        /**************************************************
        *程序名称:GetSbAddress
        *功能描述:通过字段id得到数据hr中SBADDRESS数据表中的数据 
        *输入参数说明:ID
        *返回值说明:SBADDRESS的对象
        **************************************************/
        public SbAddress GetSbAddress(int id)
        {
            SbAddress sbaddress = new SbAddress();
            // Get receives the new instance with the id, and that same reference is returned, so
            // whatever Get stores on it reaches the caller.
            Get(id, sbaddress);
            return sbaddress;
        }


        /*---METHOD DESCRIPTION------
        *方法名称:GetAllSbAddressAsArray
        *功能描述:得到SBADDRESS数据表中的全部数据 
        *返回说明:SBADDRESS的数组对象
        *------------------------------------------ */
        /**************************************************
        *程序名称:GetAllSbAddressAsArray
        *功能描述:得到SBADDRESS数据表中的全部数据 
        *输入参数说明:无
        *返回值说明:SBADDRESS的数组对象
        **************************************************/
        public SbAddress[] GetAllSbAddressAsArray()
        {
            SbAddress[] sbaddress;
            try
            {
                AttrVector objects = SOF.get_objects(0);
                // The array is sized from Count before the loop, so an empty vector gives a
                // zero-length array rather than null.
                sbaddress = new SbAddress[objects.Count];
                int k = 0;

                foreach (AttrObject a in objects)
                {
                    // k advances once per item, so the array keeps the vector's order; the cast
                    // throws InvalidCastException if ConvertObject returns another type, and the
                    // catch below logs it.
                    sbaddress[k++] = (SbAddress)new SbAddress().ConvertObject(a);
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                // A bare throw rethrows the same exception with its stack trace kept, so callers
                // still see the failure after it is logged.
                throw;
            }

            return sbaddress;
        }

        /*---METHOD DESCRIPTION------
        *方法名称:GetAllSbAddressAsDataSet
        *功能描述:得到SBADDRESS数据表中的全部数据以数据集的形式 
        *返回说明:DATASET的对象
        *------------------------------------------ */
        /**************************************************
        *程序名称:GetAllSbAddressAsDataSet
        *功能描述:得到SBADDRESS数据表中的全部数据以数据集的形式 
        *输入参数说明:无
        *返回值说明:DataSet的对象
        **************************************************/
        public DataSet GetAllSbAddressAsDataSet()
        {
            // The SbAddress passed here carries no id or field values; it is the only argument the
            // base receives.
            return GetAllAsDataSet(new SbAddress());
        }
        /*---METHOD DESCRIPTION------
        *方法名称:GetSbAddressListAsArray
        *功能描述:得到SBADDRESS数据表中的部分数据 
        *返回说明:SBADDRESS的数组对象
        *------------------------------------------ */
        /**************************************************
        *程序名称:GetSbAddressListAsArray
        *功能描述:得到SBADDRESS数据表中的部分数据 
        *输入参数说明: Filter filter, object sid, int start, int count
                        filter:dll中定义的枚举体
        *返回值说明:SBADDRESS的数组对象
        **************************************************/
        public SbAddress[] GetSbAddressListAsArray(Common.Filter filter, object sid, int start, int count)
        {
            // filter, sid, start and count are forwarded unchanged, and the cast throws if the
            // base returns an array of another element type.
            return (SbAddress[])GetListAsArray(filter, sid, start, count, new SbAddress());
        }
        /*---METHOD DESCRIPTION------
       *方法名称:GetSbAddressListAsDataSet
       *功能描述:得到SBADDRESS数据表中的部分数据以数据集的形式 
       *返回说明:DATASET的对象
       *------------------------------------------ */
        /**************************************************
        *程序名称:GetSbAddressListAsDataSet
        *功能描述:得到SBADDRESS数据表中的部分数据以数据集的形式 
        *输入参数说明: Filter filter, object sid, int start, int count
                        filter:dll中定义的枚举体
        *返回值说明:DATASET的对象
        **************************************************/
        public DataSet GetSbAddressListAsDataSet(Common.Filter filter, object sid, int start, int count)
        {
            // This forwards the same arguments as the array variant, with no cast because the base
            // already returns a DataSet.
            return GetListAsDataSet(filter, sid, start, count, new SbAddress());

        }
    }
}
