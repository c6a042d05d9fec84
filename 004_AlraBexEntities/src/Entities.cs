using AlraBex.Entities.ModelTests;
namespace AlraBex.Entities{
	namespace ModelTests {
		namespace Keys {
		}
	}
}
