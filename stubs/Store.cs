// Stand-in for the device's app store (not this project's code). It takes no payment, so every
// purchase it is asked for answers unpaid. Only a test's own call to SetNextPaid makes the next
// answer paid; nothing in the game or the host calls it.
public static class Store
{
	public class Answer
	{
		public bool paid;
		public string orderID = string.Empty;
		public string payload = string.Empty;
		public string receipt = string.Empty;
	}

	static Answer next;

	// Tests only: the next Buy answers paid with this order id and receipt.
	public static void SetNextPaid(string orderID, string receipt)
	{
		next = new Answer();
		next.paid = true;
		next.orderID = orderID;
		next.receipt = receipt;
	}

	// Asks the store to sell product number item; the payload comes back with the answer.
	public static Answer Buy(int item, string payload)
	{
		Answer a = next != null ? next : new Answer();
		next = null;
		a.payload = payload;
		return a;
	}
}
