/*
 * Runs an action once after the delay, in the timer's Elapsed callback, which System.Timers raises
 * on a thread-pool thread and not the caller's.
 */
using System;
using System.Timers;

namespace CSystemLib.TimersSelf
{
    public class TimerSelf
    {
        /// <summary>
        /// 设置延迟执行
        /// </summary>
        /// <param name="intervalMS">延迟时间</param>
        /// <param name="action">执行操作</param>
        public static void SetTimeOut(double intervalMS, System.Action action)
        {
            System.Timers.Timer timer = new System.Timers.Timer(intervalMS);
            timer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                // The timer is disabled before the action runs, so it cannot fire again while the
                // action executes.
                timer.Enabled = false;
                action.Invoke();//执行自定义的函数
                return;

            };
            // AutoReset is set before Enabled, so the timer starts as one-shot.
            timer.AutoReset = false;//只执行一次
            timer.Enabled = true;//启动定时器
        }
    }
}
