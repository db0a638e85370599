/*
 * Defines a contract that exposes a single EventHandler event, ClearMemberInfo, for subscribers to
 * attach to.
 */
using System;

namespace ZalneVio.MemberPlugin
{
    public interface IClearMemberInfoOperation
    {
        event EventHandler ClearMemberInfo;
    }
}
