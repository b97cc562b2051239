/*
 * MonoBehaviour that takes strings from native code and runs each one as a method name on its own
 * GameObject.
 */
using UnityEngine;

/// <summary>
/// 主要用来接受原生MM发来的消息。请勿修改，否则可能接受不到MM支付的回调消息。
/// </summary>
public class MMMessageReceiver : MonoBehaviour 
{
    void Awake () 
    {
        this.name = "AndroidMessageReceiver";
    }
    
    void AndroidMsgReceiver(string msg)
    {
        //Android 游戏里的addCallback方法接受到的 回调字符串，会以地址(参数)的方式在调用方法的形式发回SendMessage做为参数之一。
        this.SendMessage(msg);
    }
}
