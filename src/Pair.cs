namespace DrateRio
{
    /// <summary>
    /// 键值对
    /// </summary>
    public struct Pair<T, U> {
        /// <summary>
        /// 第一个泛型
        /// </summary>
        public T Key1 { get; set; }

        /// <summary>
        /// 第二个泛型
        /// </summary>
        public U Key2 { get; set; }
        /// <summary>
        /// 初始化
        /// </summary>
        public Pair(T key1, U key2)
        {
            // A Pair made without this constructor, such as default(Pair<T, U>), holds default(T)
            // and default(U).
            Key1 = key1;
            Key2 = key2;
        }
    }
    /// <summary>
    /// Same as Pair&lt;T, U&gt; with a third value. Because it is a struct, assignment copies it,
    /// so changing a copy's keys leaves the original as it was.
    /// </summary>
    public struct Pair<T, U, V> {
        /// <summary>
        /// 第一个泛型
        /// </summary>
        public T Key1 { get; set; }

        /// <summary>
        /// 第二个泛型
        /// </summary>
        public U Key2 { get; set; }

        /// <summary>
        /// 第三个泛型
        /// </summary>
        public V Key3 { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        public Pair(T key1, U key2, V key3) {
            Key1 = key1;
            Key2 = key2;
            Key3 = key3;
        }
    }
}
