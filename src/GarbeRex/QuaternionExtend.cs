using UnityEngine;

namespace DrateRio.GarbeRex
{
    //四元数扩展
    public static class QuaternionExtend 
    {
        /// <summary>
        /// 返回从一个Quaternion到另一个Quaternion的差值
        /// 注 : 和四元数相乘不同 Quaternion * RotateValue ，RotateValue会删除误差
        /// 重要： q1*q3=q2, 那么 q3= q1.QuaternionRotate(q2),具体代码如下
        /// </summary>
        /// <param name="from">原来旋转值</param>
        /// <param name="to">要对的旋转值</param>
        public static Quaternion RotateValue(Quaternion from, Quaternion to)
        {
            // Returns q3 such that from * q3 equals to. With from as identity, the result is to
            // itself.
            return Quaternion.Inverse(from)*to;
        }
    }
}
