/*
 * Stores a retry count and current step, both zeroed on construction and settable without checks.
 */
namespace App.Workflow
{
internal partial class WorkflowRunner
{
private int retryCount;
private int currentStep;
public WorkflowRunner()
  {
    // Runs first, so the zeroing below overrides any counter values this call sets.
    M5S2atqnq82qT1Y0tO4(this);
    retryCount = 0;
    currentStep = 0;
  }
public int RetryCount
{
get
{
return this.retryCount;
}
set
{
this.retryCount = value;
}
}
public int CurrentStep
{
get
{
return this.currentStep;
}
set
{
this.currentStep = value;
}
}
}
}
