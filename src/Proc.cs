using System.Collections;

/// <summary>
/// A game state. Ctrl leaves the current state, enters the next and ticks it every frame and every
/// fixed frame.
/// </summary>
public class Proc
{
    public string type;

    public Proc(string type)
    {
        this.type = type;
    }

    public virtual void OnEnter()
    {
    }

    public virtual void OnLeave()
    {
    }

    public virtual void OnUpdate()
    {
    }

    public virtual void OnFixedUpdate()
    {
    }
}

/// <summary>
/// The state machine GameManager drives.
/// </summary>
public class Ctrl
{
    public Proc CurrProc { get; private set; }

    /// <summary>
    /// Switches at once, so a caller that drops the result still changes state; the returned
    /// IEnumerator ends at once and may be yielded by a coroutine.
    /// </summary>
    public IEnumerator changeProc(Proc next)
    {
        if (CurrProc != null)
        {
            CurrProc.OnLeave();
        }
        CurrProc = next;
        if (next != null)
        {
            next.OnEnter();
        }
        return new object[0].GetEnumerator();
    }

    public void Update()
    {
        if (CurrProc != null)
        {
            CurrProc.OnUpdate();
        }
    }

    public void FixedUpdate()
    {
        if (CurrProc != null)
        {
            CurrProc.OnFixedUpdate();
        }
    }
}

/// <summary>
/// A state written in Lua: its type is the table's "type" field, and each step calls the table's
/// function of the same name (OnEnter, OnLeave, OnUpdate, OnFixedUpdate) with the table as self.
/// </summary>
public class LuaProc : Proc
{
    private readonly LuaInterface.LuaTable m_Table;

    public LuaProc(LuaInterface.LuaTable table) : base(table["type"] as string)
    {
        m_Table = table;
    }

    private void CallStep(string name)
    {
        LuaInterface.LuaFunction func = m_Table[name] as LuaInterface.LuaFunction;
        if (func != null)
        {
            func.Call<LuaInterface.LuaTable>(m_Table);
            func.Dispose();
        }
    }

    public override void OnEnter()
    {
        CallStep("OnEnter");
    }

    public override void OnLeave()
    {
        CallStep("OnLeave");
    }

    public override void OnUpdate()
    {
        CallStep("OnUpdate");
    }

    public override void OnFixedUpdate()
    {
        CallStep("OnFixedUpdate");
    }
}

/// <summary>
/// The first state of the boot: on entering it hands over to the Lua entry script (main.lua), which
/// runs the game from there.
/// </summary>
public class ProcInit : Proc
{
    public ProcInit() : this("ProcInit")
    {
    }

    protected ProcInit(string type) : base(type)
    {
    }

    public override void OnEnter()
    {
        AppFacade.luaManager.lua.DoFile("main.lua");
    }
}

/// <summary>
/// The first state of the battle test (AppFacade.StartBattleTest): it hands over to the Lua entry
/// script as ProcInit does, under its own name.
/// </summary>
public class ProcInitBattleTest : ProcInit
{
    public ProcInitBattleTest() : base("ProcInitBattleTest")
    {
    }
}
