/// <summary>
/// Holds three mutable values, a code section, an integer depth and a provider scope, through plain
/// get and set methods with no validation.
/// </summary>
internal sealed class FrameState
{
  private CodeSection target;
  private int depth;
  private Provider scope;

  public CodeSection GetTarget() => this.target;

  public void SetTarget(CodeSection value) => this.target = value;

  public int GetDepth() => this.depth;

  public void SetDepth(int value) => this.depth = value;

  public Provider GetScope() => this.scope;

  public void SetScope(Provider value) => this.scope = value;
}
