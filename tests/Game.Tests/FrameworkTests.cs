/*
 * Exercises three framework pieces on their own: the generic state machine, the object pool and
 * the engine-driven timer. The state and pool tests record calls on small helper classes (a log
 * list, a reset counter and a destroyed flag) and compare them with the expected order or counts.
 * The timer tests reset the engine and then advance its clock only through Wait, so whether a
 * timer fires depends on simulated time alone. The Engine collection keeps these tests from
 * running alongside the other classes that share the engine.
 */
using System.Collections.Generic;
using MStateMachine;
using PeldeRia.TimerUtil;
using Xunit;

[Collection("Engine")]
public class FrameworkTests
{
    private class Owner
    {
        public List<string> log = new List<string>();
    }

    private class LogState : State<Owner>
    {
        private string m_Name;

        public LogState(string name)
        {
            m_Name = name;
        }

        public override void Enter(Owner owner) { owner.log.Add("Enter " + m_Name); }
        public override void Execute(Owner owner) { owner.log.Add("Execute " + m_Name); }
        public override void Exit(Owner owner) { owner.log.Add("Exit " + m_Name); }
    }

    private class Item : IPoolable
    {
        public int resets;
        public bool destroyed;

        public void IReset() { resets++; }
        public void IDestory() { destroyed = true; }
    }

    /// <summary>
    /// Steps quarter-second frames: the engine caps one frame's deltaTime at a third of a second.
    /// </summary>
    private static void Wait(float seconds)
    {
        // 0.25 is exact in binary, so Wait(0.75f) steps exactly three frames and Wait(2f) steps
        // eight.
        for (float t = 0f; t < seconds; t += 0.25f)
        {
            UnityEngine.Engine.Step(0.25f);
        }
    }

    [Fact]
    public void StateMachineRunsEnterExecuteExitInOrder()
    {
        Owner owner = new Owner();
        LogState a = new LogState("A");
        LogState b = new LogState("B");
        StateMachine<Owner> machine = new StateMachine<Owner>();
        machine.Init(owner);

        machine.ChangeState(a);
        machine.Update();
        machine.ChangeState(b);
        machine.Update();
        // A null state exits B and leaves no current state, so the last Update logs nothing and
        // the log ends at Exit B.
        machine.ChangeState(null);
        machine.Update();

        Assert.Equal(new[] { "Enter A", "Execute A", "Exit A", "Enter B", "Execute B", "Exit B" }, owner.log);
        Assert.Null(machine.CurState);
    }

    [Fact]
    public void PoolHandsBackFreedObjectsBeforeMakingNew()
    {
        int made = 0;
        ObjectPool<Item> pool = new ObjectPool<Item>(0, 1);
        pool.NewObject = () => { made++; return new Item(); };

        Item first = pool.Obtain();
        Item second = pool.Obtain();
        pool.Free(first);
        Item third = pool.Obtain();

        // third is first handed back and made stays at 2, so a freed object is reused before
        // NewObject is called again.
        Assert.Same(first, third);
        Assert.NotSame(first, second);
        Assert.Equal(2, made);
        Assert.True(first.resets > 0);

        // Both obtained items end up on the free side, giving none used and two free.
        pool.FreeAll();
        Assert.Equal(0, pool.UsedSize());
        Assert.Equal(2, pool.FreeSize());
        pool.DestoryAll();
        Assert.True(first.destroyed && second.destroyed);
    }

    [Fact]
    public void TimerFiresOnceAfterItsTime()
    {
        UnityEngine.Engine.Reset();
        int fired = 0;
        Timer timer = Timer.Start(1f, () => fired++);

        // Three frames reach 0.75 s, short of 1 s; two more frames reach 1.25 s, and the timer
        // fires once.
        Wait(0.75f);
        Assert.Equal(0, fired);
        Wait(0.5f);
        Assert.Equal(1, fired);
        Wait(2f);
        Assert.Equal(1, fired);
        Assert.False(timer.IsActive);
    }

    [Fact]
    public void LoopingTimerFiresAgainUntilStopped()
    {
        UnityEngine.Engine.Reset();
        int fired = 0;
        Timer timer = Timer.Start(1f, () => fired++, true);

        // Eight frames of 0.25 s cover 2 s, so the timer fires at 1 s and again at 2 s.
        Wait(2f);
        Assert.Equal(2, fired);
        timer.Stop();
        Wait(1f);
        Assert.Equal(2, fired);
    }

    [Fact]
    public void StoppedTimerNeverFires()
    {
        UnityEngine.Engine.Reset();
        int fired = 0;
        Timer timer = Timer.Start(1f, () => fired++);
        timer.Stop();

        Wait(2f);
        Assert.Equal(0, fired);
    }
}
