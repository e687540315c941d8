/*
 * Holds the data for one channel profile: name, mark, code, channel count, ranges, layout metrics,
 * a channel option and several access flags, all exposed read-only. Each of the three constructors
 * first sets the passwordInitAllowed field through its own static helper and then calls the
 * matching Initialize overload. Those steps run in an interpreter, as do channel-name listing,
 * range lookup and comparison. Each call packs `this` and its arguments into an object array and
 * runs a named entry from a shared code stream.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Implements the non-generic IComparable, so sorting profiles, for example with List.Sort, sends
/// every comparison through CompareTo and the interpreter.
/// </summary>
internal sealed class ChannelProfile : IComparable
{
  private bool passwordInitAllowed;
  private string name;
  private string mark;
  private string code;
  private bool secureAccess;
  private bool specialSignal;
  private bool tryEmptyPassword;
  private int channelCount;
  private List<ChannelRange> ranges;
  private LayoutMetrics metrics;
  private ChannelOption channelOption;

  public ChannelProfile(
    string name,
    string mark,
    string code,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option)
  {
    // The flag helper runs before Initialize, so the field already has its helper-set value when
    // the initializer entry receives the instance. This overload takes no secureAccess argument.
    SetInitialFlag(ref this.passwordInitAllowed);
    Initialize(name, mark, code, channelCount, ranges, metrics, option);
  }

  public ChannelProfile(
    string name,
    string mark,
    string code,
    bool secureAccess,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option,
    bool specialSignal = false,
    bool tryEmptyPassword = false)
  {
    // This overload uses a different flag helper and an Initialize overload that also carries
    // secureAccess, specialSignal and tryEmptyPassword. The last two are false when omitted.
    SetInitialFlagForSecure(ref this.passwordInitAllowed);
    Initialize(name, mark, code, secureAccess, channelCount, ranges, metrics, option, specialSignal, tryEmptyPassword);
  }

  public ChannelProfile(
    string name,
    string mark,
    string code,
    bool secureAccess,
    bool passwordInitAllowed,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option,
    bool specialSignal = false,
    bool tryEmptyPassword = false)
  {
    // Here passwordInitAllowed is also a parameter. The field is first set by its helper, and the
    // argument is then passed on to Initialize as a separate value.
    SetInitialFlagForSignal(ref this.passwordInitAllowed);
    Initialize(name, mark, code, secureAccess, passwordInitAllowed, channelCount, ranges, metrics, option, specialSignal, tryEmptyPassword);
  }

  public string Name => this.name;

  public string Mark => this.mark;

  public string Code => this.code;

  public bool SecureAccess => this.secureAccess;

  public bool SpecialSignal => this.specialSignal;

  public bool TryEmptyPassword => this.tryEmptyPassword;

  /// <summary>
  /// Non-short-circuit AND of the two flags: true only when both are true. For example,
  /// secureAccess true with passwordInitAllowed false gives false.
  /// </summary>
  public bool CanInitPassword => this.secureAccess & this.passwordInitAllowed;

  public int ChannelCount => this.channelCount;

  /// <summary>
  /// Returns the list object held in the field, so any change a caller makes to it is visible
  /// through this profile.
  /// </summary>
  public List<ChannelRange> Ranges => this.ranges;

  internal LayoutMetrics GetSourceInfo() => this.metrics;

  internal ChannelOption GetChannelOption() => this.channelOption;

  public string[] GetChannelNames()
  {
    object[] args = new object[1] { this };
    // The interpreter's result is cast to string[]. A result of any other type throws
    // InvalidCastException here.
    return (string[]) ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "_X`YHNK'![", args);
  }

  public ChannelRange FindRange(string rangeName)
  {
    object[] args = new object[2]
    {
      this,
      rangeName
    };
    // The result is cast to ChannelRange. A null result passes through the cast unchanged.
    return (ChannelRange) ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "i!bR*NK'![", args);
  }

  public int CompareTo(object obj)
  {
    object[] args = new object[2]
    {
      this,
      obj
    };
    // The result is unboxed to int, so the entry must return a boxed Int32. A null result throws
    // NullReferenceException, and any other type throws InvalidCastException.
    return (int) ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), ";\\+hJNK'![", args);
  }

  /// <summary>
  /// The bool is boxed into the array, so the interpreter cannot change the caller's variable
  /// directly. The finally block copies args[0] back into the ref parameter, even when Execute
  /// throws.
  /// </summary>
  private static void SetInitialFlag(ref bool flag)
  {
    object[] args = new object[1] { flag };
    try
    {
      ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "A+tqCNK'![", args);
    }
    finally
    {
      flag = (bool) args[0];
    }
  }

  private void Initialize(
    string name,
    string mark,
    string code,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option)
  {
    object[] args = new object[8]
    {
      this,
      name,
      mark,
      code,
      channelCount,
      ranges,
      metrics,
      option
    };
    // Eight slots: `this`, followed by the seven parameters in declaration order.
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "p\\'Q,NK'![", args);
  }

  /// <summary>
  /// Same copy-back pattern as SetInitialFlag, but it runs its own entry.
  /// </summary>
  private static void SetInitialFlagForSecure(ref bool flag)
  {
    object[] args = new object[1] { flag };
    try
    {
      ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "_sr\\HNK'![", args);
    }
    finally
    {
      flag = (bool) args[0];
    }
  }

  private void Initialize(
    string name,
    string mark,
    string code,
    bool secureAccess,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option,
    bool specialSignal,
    bool tryEmptyPassword)
  {
    // Eleven slots: `this`, followed by the ten parameters in declaration order.
    object[] args = new object[11]
    {
      this,
      name,
      mark,
      code,
      secureAccess,
      channelCount,
      ranges,
      metrics,
      option,
      specialSignal,
      tryEmptyPassword
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "+n:MPNK'![", args);
  }

  /// <summary>
  /// Same copy-back pattern again, with a third entry used only by the constructor that takes
  /// passwordInitAllowed.
  /// </summary>
  private static void SetInitialFlagForSignal(ref bool flag)
  {
    object[] args = new object[1] { flag };
    try
    {
      ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "7du@tNK'![", args);
    }
    finally
    {
      flag = (bool) args[0];
    }
  }

  private void Initialize(
    string name,
    string mark,
    string code,
    bool secureAccess,
    bool passwordInitAllowed,
    int channelCount,
    List<ChannelRange> ranges,
    LayoutMetrics metrics,
    ChannelOption option,
    bool specialSignal,
    bool tryEmptyPassword)
  {
    // Twelve slots: `this`, then the eleven parameters in declaration order. The
    // passwordInitAllowed slot here is the argument, not the field set earlier by the helper.
    object[] args = new object[12]
    {
      this,
      name,
      mark,
      code,
      secureAccess,
      passwordInitAllowed,
      channelCount,
      ranges,
      metrics,
      option,
      specialSignal,
      tryEmptyPassword
    };
    ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "Re)K!NK'![", args);
  }
}

/// <summary>
/// ChannelRange, LayoutMetrics and ChannelOption are declared with no members and are used only as
/// the types of the profile's fields and parameters.
/// </summary>
internal sealed class ChannelRange
{
}

internal sealed class LayoutMetrics
{
}

internal sealed class ChannelOption
{
}
