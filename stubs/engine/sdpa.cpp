/* Stand-in engine: conic and semidefinite optimizing through SDPA. */
#include "engine.h"

int solve_sdpa(Task *t)
{
  logline(t, "No conic solver is linked yet; solution status unknown");
  return 0;
}
