using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// 分页结果模型
    /// </summary>
    /// <typeparam name="T">数据项类型</typeparam>
    public class PagedResult<T>
    {
        /// <summary>
        /// 数据列表
        /// </summary>
        public List<T> List { get; set; } = new();

        /// <summary>
        /// 总记录数
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageNum { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int Pages => (int)Math.Ceiling((double)Total / PageSize);

        /// <summary>
        /// 是否为首页
        /// </summary>
        public bool IsFirstPage => PageNum <= 1;

        /// <summary>
        /// 是否为末页
        /// </summary>
        public bool IsLastPage => PageNum >= Pages;
    }


}
