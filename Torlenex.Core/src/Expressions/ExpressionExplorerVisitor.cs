/*
 * Flattens an expression tree into a sequence of its nodes by overriding each ExpressionVisitor
 * node method so it records the node and then lets the base class recurse into the children.
 * Because recording happens before recursion, _expressions fills in pre-order, parent before
 * children, and Explorer reverses that list. All state sits in one private list, so each Explorer
 * call creates a fresh visitor and nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Torlenex.Core.Expressions
{
	public sealed class ExpressionExplorerVisitor : ExpressionVisitor
	{
		/// <summary>
		/// Nodes in the order they were visited; a node reached more than once, such as a parameter
		/// used in several places, is added once per visit.
		/// </summary>
		private readonly IList<Expression> _expressions = new List<Expression>();

		/// <summary>
		/// Returns the nodes in reverse visit order, with children before parents and the root
		/// last. For a + b the visit order is the binary node, a, then b, so the result is b, a, a
		/// + b. A null input gives an empty result. Because _expressions is typed as IList, this calls the
		/// LINQ Reverse, which returns a new sequence, not List.Reverse, which reverses in place
		/// and returns void.
		/// </summary>
		public static IEnumerable<Expression> Explorer(Expression expression)
		{
			var visitor = new ExpressionExplorerVisitor();
			visitor.Visit(expression);
			return visitor._expressions.Reverse();
		}

		/// <summary>
		/// Every override follows the same pattern: record, then base visit. Returning the base
		/// result leaves the tree unchanged, since no override replaces a node.
		/// </summary>
		protected override Expression VisitBinary(BinaryExpression node)
		{
			_expressions.Add(node);
			return base.VisitBinary(node);
		}

		protected override Expression VisitBlock(BlockExpression node)
		{
			_expressions.Add(node);
			return base.VisitBlock(node);
		}

		protected override Expression VisitConditional(ConditionalExpression node)
		{
			_expressions.Add(node);
			return base.VisitConditional(node);
		}

		protected override Expression VisitConstant(ConstantExpression node)
		{
			// Only the ConstantExpression is recorded; its Value, for example a captured closure
			// object, is not explored.
			_expressions.Add(node);
			return base.VisitConstant(node);
		}

		protected override Expression VisitDebugInfo(DebugInfoExpression node)
		{
			_expressions.Add(node);
			return base.VisitDebugInfo(node);
		}

		protected override Expression VisitDefault(DefaultExpression node)
		{
			_expressions.Add(node);
			return base.VisitDefault(node);
		}

		protected override Expression VisitDynamic(DynamicExpression node)
		{
			_expressions.Add(node);
			return base.VisitDynamic(node);
		}

		/// <summary>
		/// base.VisitExtension calls the node's VisitChildren, which by default visits its reduced
		/// form, so nodes of the reduction are recorded as well.
		/// </summary>
		protected override Expression VisitExtension(Expression node)
		{
			_expressions.Add(node);
			return base.VisitExtension(node);
		}

		protected override Expression VisitGoto(GotoExpression node)
		{
			_expressions.Add(node);
			return base.VisitGoto(node);
		}

		protected override Expression VisitIndex(IndexExpression node)
		{
			_expressions.Add(node);
			return base.VisitIndex(node);
		}

		protected override Expression VisitInvocation(InvocationExpression node)
		{
			_expressions.Add(node);
			return base.VisitInvocation(node);
		}

		protected override Expression VisitLabel(LabelExpression node)
		{
			_expressions.Add(node);
			return base.VisitLabel(node);
		}

		/// <summary>
		/// The base visits the body and then the parameter list, so for x =&gt; x + 1 the parameter
		/// x is recorded twice: once for its use in the body and once as a declared parameter.
		/// </summary>
		protected override Expression VisitLambda<T>(Expression<T> node)
		{
			_expressions.Add(node);
			return base.VisitLambda(node);
		}

		protected override Expression VisitListInit(ListInitExpression node)
		{
			_expressions.Add(node);
			return base.VisitListInit(node);
		}

		protected override Expression VisitLoop(LoopExpression node)
		{
			_expressions.Add(node);
			return base.VisitLoop(node);
		}

		/// <summary>
		/// For a static member node.Expression is null, the base visitor skips it, and only the
		/// member node itself is recorded.
		/// </summary>
		protected override Expression VisitMember(MemberExpression node)
		{
			_expressions.Add(node);
			return base.VisitMember(node);
		}

		protected override Expression VisitMemberInit(MemberInitExpression node)
		{
			_expressions.Add(node);
			return base.VisitMemberInit(node);
		}

		protected override Expression VisitMethodCall(MethodCallExpression node)
		{
			_expressions.Add(node);
			return base.VisitMethodCall(node);
		}

		protected override Expression VisitNew(NewExpression node)
		{
			_expressions.Add(node);
			return base.VisitNew(node);
		}

		protected override Expression VisitNewArray(NewArrayExpression node)
		{
			_expressions.Add(node);
			return base.VisitNewArray(node);
		}

		protected override Expression VisitParameter(ParameterExpression node)
		{
			_expressions.Add(node);
			return base.VisitParameter(node);
		}

		protected override Expression VisitRuntimeVariables(RuntimeVariablesExpression node)
		{
			_expressions.Add(node);
			return base.VisitRuntimeVariables(node);
		}

		/// <summary>
		/// SwitchCase and CatchBlock are not Expression types and are not recorded themselves, but
		/// the base visitor still reaches their test values, filters and bodies.
		/// </summary>
		protected override Expression VisitSwitch(SwitchExpression node)
		{
			_expressions.Add(node);
			return base.VisitSwitch(node);
		}

		protected override Expression VisitTry(TryExpression node)
		{
			_expressions.Add(node);
			return base.VisitTry(node);
		}

		protected override Expression VisitTypeBinary(TypeBinaryExpression node)
		{
			_expressions.Add(node);
			return base.VisitTypeBinary(node);
		}

		protected override Expression VisitUnary(UnaryExpression node)
		{
			_expressions.Add(node);
			return base.VisitUnary(node);
		}
	}
}
