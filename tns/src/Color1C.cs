using LiquidTechnologies.Runtime;
namespace tns {
}
