/*
 * Extension methods that filter, search, rank, sort and map plain arrays through a caller-supplied
 * delegate, without LINQ. Each method walks the array by index and calls the delegate once or more
 * per element. OrderBy and DesOrderBy reorder the array they are given, while FindAll and Switch
 * build new arrays. All of them except GetMax and GetMin read array.Length at once and expect a
 * non-null array.
 */
using System;
using System.Collections.Generic;

namespace DrateRio.Helper
{
    /// <summary>
    /// 数组拓展，方便数组Linq查询
    /// </summary>
    public static class ArrayHelper
    {
        /// <summary>
        /// 获得数组中所有符合的参数
        /// </summary>
        /// <typeparam name="T">参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T[] FindAll<T>(this T[] array, Func<T, bool> handler)
        {
            // Matches are collected in their original order. An empty array, or one with no
            // matches, gives an empty array and never null.
            List<T> matches = new List<T>();
            var count = array.Length;
            for (int i = 0; i < count; i++)
            {
                if (handler(array[i]))
                {
                    matches.Add(array[i]);
                }
            }
            return matches.ToArray();
        }

        /// <summary>
        /// 从数组中查找符合要求的数据
        /// 注 建议获得的数据只有1个，多个请用FindAll
        /// </summary>
        /// <typeparam name="T">参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T Find<T>(this T[] array, Func<T, bool> handler)
        {
            var count = array.Length;
            for (int i = 0; i < count; i++)
            {
                if (handler(array[i]))
                {
                    // The first element in index order that passes is returned, even if later
                    // elements would also pass.
                    return array[i];
                }
            }
            // When nothing matches, the result is default(T): null for reference types and zero or
            // false for value types. That cannot be told apart from a matching element that equals
            // the default.
            return default(T);
        }

        /// <summary>
        /// 数组中是否含有参数
        /// </summary>
        /// <typeparam name="T">参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="item">用于判定的参数</param>
        public static bool Contains<T>(this T[] array, T item)
        {
            // The array is copied into a List so that List.Contains can test it with the default
            // equality comparer. This makes each call cost a full copy of the array.
            List<T> temp = new List<T>(array);
            if (temp.Contains(item))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 返回最大值
        /// </summary>
        /// <typeparam name="T">数组类型</typeparam>
        /// <typeparam name="R">用于判定的参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T GetMax<T, R>(this T[] array, Func<T, R> handler) where R : IComparable
        {
            // A null or empty array returns default(T) instead of throwing.
            if (array == null || array.Length == 0)
            {
                return default(T);
            }

            var Data = array[0];
            var count = array.Length;
            for (int i = 1; i < count; i++)
            {
                // Because the comparison is strict, ties keep the earlier element. For keys
                // [3,7,7,2] the 7 at index 1 is returned. The delegate runs twice per step, once
                // on the current best and once on the candidate.
                if (handler(Data).CompareTo(handler(array[i])) < 0)
                {
                    Data = array[i];
                }
            }
            return Data;
        }

        /// <summary>
        /// 返回最小值
        /// </summary>
        /// <typeparam name="T">数组类型</typeparam>
        /// <typeparam name="R">用于判定的参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T GetMin<T, R>(this T[] array, Func<T, R> handler) where R : IComparable
        {
            if (array == null || array.Length == 0)
            {
                return default(T);
            }

            var Data = array[0];
            var count = array.Length;
            for (int i = 1; i < count; i++)
            {
                // The test is strict here too, so ties keep the earliest minimum. For keys [4,1,1]
                // the element at index 1 wins.
                if (handler(Data).CompareTo(handler(array[i])) > 0)
                {
                    Data = array[i];
                }
            }
            return Data;
        }

        /// <summary>
        /// 依据用于排序的参数升序排序
        /// </summary>
        /// <typeparam name="T">数组类型</typeparam>
        /// <typeparam name="R">用于判定的参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T[] OrderBy<T, R>(this T[] array, Func<T, R> handler) where R : IComparable
        {
            // This is an O(n²) exchange sort that runs in place on the caller's array. It is not
            // stable: keys [2a,2b,1] end up as [1,2b,2a].
            for (int i = 0; i < array.Length - 1; i++)
            {
                for (int j = i + 1; j < array.Length; j++)
                {
                    if (handler(array[i]).CompareTo(handler(array[j])) > 0)
                    {
                        var temp = array[i];
                        array[i] = array[j];
                        array[j] = temp;
                    }
                }
            }
            // The same array instance is returned, already reordered. Callers keeping other
            // references to it will see the new order.
            return array;
        }

        /// <summary>
        /// 依据用于排序的参数降序排序
        /// </summary>
        /// <typeparam name="T">数组类型</typeparam>
        /// <typeparam name="R">用于判定的参数类型</typeparam>
        /// <param name="array">数组</param>
        /// <param name="handler">事件</param>
        public static T[] DesOrderBy<T, R>(this T[] array, Func<T, R> handler) where R : IComparable
        {
            for (int i = 0; i < array.Length - 1; i++)
            {
                for (int j = i + 1; j < array.Length; j++)
                {
                    // This mirrors OrderBy with the comparison flipped, so larger keys move to the
                    // front. It is also in place and unstable.
                    if (handler(array[i]).CompareTo(handler(array[j])) < 0)
                    {
                        var temp = array[i];
                        array[i] = array[j];
                        array[j] = temp;
                    }
                }
            }
            return array;
        }

        /// <summary>
        /// 用于获得数组中，指定参数的数组
        /// </summary>
        public static R[] Switch<T, R>(this T[] array, Func<T, R> handler)
        {
            var count = array.Length;
            // The output has the same length as the input, and each slot i holds the delegate's
            // result for element i.
            R[] datas = new R[count];
            for (int i = 0; i < count; i++)
            {
                datas[i] = handler(array[i]);
            }
            return datas;
        }

        /// <summary>
        /// 数组的节点扩展
        /// </summary>
        public static T[] Foreach<T>(this T[] input, Action<T> handler)
        {
            var count = input.Length;
            for (int i = 0; i < count; i++)
            {
                handler(input[i]);
            }

            // The input array itself is returned, so calls can be chained.
            return input;
        }
    }
}
